/*
 * Persists a FornecedorCredor record, keyed by nu_cnpj plus nu_cnpjcpffornecredor, and three child
 * DataTables (certidao_fornecedor, cnae_fornecedor, conta_corrente_fornecedor) through stored
 * procedures run on a clsAcessoDados object. The get methods load a child table and store it in
 * CacheDataTable.Instance under its table name. Atualizar and AtualizarCompleto later compare the
 * caller's edited table against that cached copy and send deletes, updates and inserts for the
 * differences, so a child table must be loaded before it is edited and saved. Inserts and updates
 * run between IniciarTransacao and FinalizarTransacao on one clsAcessoDados and write a Log entry
 * afterwards. Static methods run searches and existence checks on a new clsAcessoDados each time.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Tauro;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Each instance carries one record's column values in string fields, three flags and a
    /// nullable date. The property setters normalise the strings, so the write methods send the
    /// fields exactly as stored.
    /// </summary>
    public class FornecedorCredor
    {
        /// <summary>
        /// Both hook signatures receive the clsAcessoDados used by the insert, plus the record
        /// being inserted, so a handler can issue its own procedure calls on that same object while
        /// the insert is between IniciarTransacao and FinalizarTransacao.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, FornecedorCredor f);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, FornecedorCredor f);
        /// <summary>
        /// Raised only by Inserir and InserirCompleto, right after IniciarTransacao; no other
        /// method raises either event. Parametros is cleared immediately after this event, so any
        /// parameters a handler leaves on D are dropped before the main insert.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        /// <summary>
        /// Raised after every child row has been inserted and before FinalizarTransacao. An
        /// exception from a handler skips FinalizarTransacao and the log entry and surfaces through
        /// the catch block.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        private string[] keysName = new string[] { "nu_cnpj", "nu_cnpjCpfForneCredor" };
        private clsAcessoDados acessoDados = null;
        /// <summary>
        /// When set, Inserir, Atualizar, InserirCompleto, AtualizarCompleto, Excluir and the
        /// instance get methods other than getCertidaoFornecedorCompleto and
        /// getUsuariosPortalCompleto use this object instead of creating one. The transactional
        /// methods still call FecharConexao on it in their finally blocks. SalvarNosFundos,
        /// ExcluirCompleto, AtualizarInformacoesBancarias and every static method always build
        /// their own.
        /// </summary>
        public clsAcessoDados AcessoDados { get { return acessoDados; } set { acessoDados = value; } }

        /// <summary>
        /// Each string field holds null or a trimmed value, because every string setter below turns
        /// null and "" into null and trims anything else.
        /// </summary>
        private string nuCnpj = null;
        private string nuCnpjcpffornecredor = null;
        private string nmFornecredor = null;
        private string nuRg = null;
        private string dsEndereco = null;
        private string nuEndereco = null;
        private string dsComplemento = null;
        private string nmBairro = null;
        private string sgUf = null;
        private string cdMunicipio = null;
        private string nuCep = null;
        private string nuTelefone = null;
        private string nuFax = null;
        private string dsEmail = null;
        private string nuIe = null;
        private string nuIm = null;
        private string cdAtividade = null;
        private string tpServico = null;
        /// <summary>
        /// cdBanco, cdAgencia and nuContacorrente are sent with the main row by Inserir and
        /// Atualizar and are used as filters by the instance account loaders. InserirCompleto and
        /// AtualizarCompleto leave them out of the main row.
        /// </summary>
        private string cdBanco = null;
        private string cdAgencia = null;
        private string nuContacorrente = null;
        private string nmResponsavel = null;
        private string nuCpfresp = null;
        private string nuRgresp = null;
        /// <summary>
        /// The three bool flags default to false and are sent as SqlDbType.Bit. They have no null
        /// state, so an unset flag is written as false.
        /// </summary>
        private bool flSimples;
        private string cdCnae1 = null;
        private string cdCnae2 = null;
        private string cdCnae3 = null;
        private string cdCnae4 = null;
        private bool flEppme;
        private string nuPispasep = null;
        private string sgOrgexped = null;
        private bool flOscipong;
        /// <summary>
        /// Stays null until set, and the write methods pass the DateTime? value through unchanged
        /// as a DateTime parameter.
        /// </summary>
        private DateTime? dtDesativacao;
        /// <summary>
        /// Sent with the main row only by Inserir and Atualizar. The instance
        /// getContaCorrenteFornecedor methods also send it as a filter.
        /// </summary>
        private string nuTipooperacao = null;
        
        /// <summary>
        /// NuCnpj and NuCnpjcpffornecredor are the two properties marked as key. Every child-table
        /// procedure call in this class sends this pair, taken either from the record or from a
        /// compared row, alongside the row values.
        /// </summary>
        [PrimaryKey]
        public string NuCnpj { get { return nuCnpj; } set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); } }
        [PrimaryKey]
        public string NuCnpjcpffornecredor { get { return nuCnpjcpffornecredor; } set { nuCnpjcpffornecredor = String.IsNullOrEmpty(value) ? null : value.Trim(); } }
        public string NmFornecredor { get { return nmFornecredor; } set { nmFornecredor = String.IsNullOrEmpty(value) ? null : value.Trim(); } }
        public string NuRg { get { return nuRg; } set { nuRg = String.IsNullOrEmpty(value) ? null : value.Trim(); } }
        public string DsEndereco { get { return dsEndereco; } set { dsEndereco = String.IsNullOrEmpty(value) ? null : value.Trim(); } }
        public string NuEndereco { get { return nuEndereco; } set { nuEndereco = String.IsNullOrEmpty(value) ? null : value.Trim(); } }
        public string DsComplemento { get { return dsComplemento; } set { dsComplemento = String.IsNullOrEmpty(value) ? null : value.Trim(); } }
        public string NmBairro { get { return nmBairro; } set { nmBairro = String.IsNullOrEmpty(value) ? null : value.Trim(); } }
        public string SgUf { get { return sgUf; } set { sgUf = String.IsNullOrEmpty(value) ? null : value.Trim(); } }
        public string CdMunicipio { get { return cdMunicipio; } set { cdMunicipio = String.IsNullOrEmpty(value) ? null : value.Trim(); } }
        public string NuCep { get { return nuCep; } set { nuCep = String.IsNullOrEmpty(value) ? null : value.Trim(); } }
        public string NuTelefone { get { return nuTelefone; } set { nuTelefone = String.IsNullOrEmpty(value) ? null : value.Trim(); } }
        public string NuFax { get { return nuFax; } set { nuFax = String.IsNullOrEmpty(value) ? null : value.Trim(); } }
        public string DsEmail { get { return dsEmail; } set { dsEmail = String.IsNullOrEmpty(value) ? null : value.Trim(); } }
        public string NuIe { get { return nuIe; } set { nuIe = String.IsNullOrEmpty(value) ? null : value.Trim(); } }
        public string NuIm { get { return nuIm; } set { nuIm = String.IsNullOrEmpty(value) ? null : value.Trim(); } }
        public string CdAtividade { get { return cdAtividade; } set { cdAtividade = String.IsNullOrEmpty(value) ? null : value.Trim(); } }
        public string TpServico { get { return tpServico; } set { tpServico = String.IsNullOrEmpty(value) ? null : value.Trim(); } }
        public string CdBanco { get { return cdBanco; } set { cdBanco = String.IsNullOrEmpty(value) ? null : value.Trim(); } }
        public string CdAgencia { get { return cdAgencia; } set { cdAgencia = String.IsNullOrEmpty(value) ? null : value.Trim(); } }
        public string NuContacorrente { get { return nuContacorrente; } set { nuContacorrente = String.IsNullOrEmpty(value) ? null : value.Trim(); } }
        public string NmResponsavel { get { return nmResponsavel; } set { nmResponsavel = String.IsNullOrEmpty(value) ? null : value.Trim(); } }
        public string NuCpfresp { get { return nuCpfresp; } set { nuCpfresp = String.IsNullOrEmpty(value) ? null : value.Trim(); } }
        public string NuRgresp { get { return nuRgresp; } set { nuRgresp = String.IsNullOrEmpty(value) ? null : value.Trim(); } }
        /// <summary>
        /// Flag and date setters store the value unchanged, with no normalisation step.
        /// </summary>
        public bool FlSimples { get { return flSimples; } set { flSimples = value; } }
        public string CdCnae1 { get { return cdCnae1; } set { cdCnae1 = String.IsNullOrEmpty(value) ? null : value.Trim(); } }
        public string CdCnae2 { get { return cdCnae2; } set { cdCnae2 = String.IsNullOrEmpty(value) ? null : value.Trim(); } }
        public string CdCnae3 { get { return cdCnae3; } set { cdCnae3 = String.IsNullOrEmpty(value) ? null : value.Trim(); } }
        public string CdCnae4 { get { return cdCnae4; } set { cdCnae4 = String.IsNullOrEmpty(value) ? null : value.Trim(); } }
        public bool FlEppme { get { return flEppme; } set { flEppme = value; } }
        public string NuPispasep { get { return nuPispasep; } set { nuPispasep = String.IsNullOrEmpty(value) ? null : value.Trim(); } }
        public string SgOrgexped { get { return sgOrgexped; } set { sgOrgexped = String.IsNullOrEmpty(value) ? null : value.Trim(); } }
        public bool FlOscipong { get { return flOscipong; } set { flOscipong = value; } }
        public DateTime? DtDesativacao { get { return dtDesativacao; } set { dtDesativacao = value; } }
        public string NuTipooperacao { get { return nuTipooperacao; } set { nuTipooperacao = String.IsNullOrEmpty(value) ? null : value.Trim(); } }
        /// <summary>
        /// Child rows for certidao_fornecedor. The inserts read nu_certidao, sg_uf, tp_certidao,
        /// dt_emissao and dt_validade. Deletes and updates of compared rows also read nu_cnpj,
        /// nu_cnpjcpffornecredor and sq_certidao from the row.
        /// </summary>
        private DataTable certidaofornecedor;
        /// <summary>
        /// TableName matches the cache key and the string the update methods pass to getCacheTable.
        /// CollectionKey lists the same three values that the delete call for a removed certidao
        /// row sends.
        /// </summary>
        [PrimaryKey(
        TableName = "certidao_fornecedor",
        CollectionKey = new string[]
        {
                "nu_cnpj",
                "nu_cnpjCpfForneCredor",
                "sq_certidao"
        })]
        public DataTable CertidaoFornecedor { get { return certidaofornecedor; } set { certidaofornecedor = value; } }
        /// <summary>
        /// Child rows for cnae_fornecedor, read for cd_cnae and dt_desativacao. The delete call for
        /// a removed row sends the three CollectionKey columns below and nothing else.
        /// </summary>
        private DataTable cnaefornecedor;
        [PrimaryKey(
        TableName = "cnae_fornecedor",
        CollectionKey = new string[]
        {
                "nu_cnpj",
                "nu_cnpjCpfForneCredor",
                "cd_cnae"
        })]
        public DataTable CnaeFornecedor { get { return cnaefornecedor; } set { cnaefornecedor = value; } }
        /// <summary>
        /// Child rows for conta_corrente_fornecedor. Its CollectionKey has six columns, and the
        /// delete call for a removed account row sends exactly those six values. One record can
        /// therefore hold several account rows that differ only in bank, agency, account number or
        /// nu_tipooperacao.
        /// </summary>
        private DataTable contacorrentefornecedor;
        [PrimaryKey(
        TableName = "conta_corrente_fornecedor",
        CollectionKey = new string[]
        {
                "nu_cnpj",
                "cd_banco",
                "cd_agencia",
                "nu_contaCorrente",
                "nu_tipoOperacao",
                "nu_cnpjCpfForneCredor"
        })]
        
        public DataTable ContaCorrenteFornecedor { get { return contacorrentefornecedor; } set { contacorrentefornecedor = value; } }

        /// <summary>
        /// Sent only by SalvarNosFundos and ExcluirCompleto, as a VarChar parameter; no other
        /// method reads it.
        /// </summary>
        private string dtAno = null;
        public string DtAno { get { return dtAno; } set { dtAno = String.IsNullOrEmpty(value) ? null : value.Trim(); } }

        /// <summary>
        /// Builds a new Log around this instance on each call and writes the given Evento. Callers
        /// invoke it only as the last step inside their try block, so an operation that threw
        /// earlier leaves no log entry.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log l = new Log(this);
            l.Gravar(evento);
        }

        /// <summary>
        /// Inserts the record and every row of the three child tables on one clsAcessoDados between
        /// IniciarTransacao and FinalizarTransacao. Child rows are inserted as they are, with no
        /// comparison against a cached table. They are always attached to this instance's nu_cnpj
        /// and nu_cnpjcpffornecredor, whatever key columns the rows themselves hold.
        /// </summary>
        public void Inserir()
        {
           
            // Conexao.DataBase is chosen only when no object was supplied through AcessoDados. D
            // is declared outside try so that the finally block can reach it.
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.DataBase);
            try
            {
                // The transaction is opened before the AntesDeInserir hook, so a handler's calls
                // on D fall inside it.
                D.IniciarTransacao();
                if (AntesDeInserir != null)
                    AntesDeInserir(D, this);

                //Define os parâmetros para entar no Fornecedor_credor
                D.Parametros.Clear();
                // Together with the lines below, all 35 record values go to pi_Fornecedor_credor.
                // This includes the bank, agency, account and nu_tipooperacao fields that
                // InserirCompleto leaves out.
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                D._ixvivexAddParametro("@nm_fornecredor", SqlDbType.VarChar, nmFornecredor);
                D._ixvivexAddParametro("@nu_rg", SqlDbType.VarChar, nuRg);
                D._ixvivexAddParametro("@ds_endereco", SqlDbType.VarChar, dsEndereco);
                D._ixvivexAddParametro("@nu_endereco", SqlDbType.VarChar, nuEndereco);
                D._ixvivexAddParametro("@ds_complemento", SqlDbType.VarChar, dsComplemento);
                D._ixvivexAddParametro("@nm_bairro", SqlDbType.VarChar, nmBairro);
                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                D._ixvivexAddParametro("@cd_municipio", SqlDbType.VarChar, cdMunicipio);
                D._ixvivexAddParametro("@nu_cep", SqlDbType.VarChar, nuCep);
                D._ixvivexAddParametro("@nu_telefone", SqlDbType.VarChar, nuTelefone);
                D._ixvivexAddParametro("@nu_fax", SqlDbType.VarChar, nuFax);
                D._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, dsEmail);
                D._ixvivexAddParametro("@nu_ie", SqlDbType.VarChar, nuIe);
                D._ixvivexAddParametro("@nu_im", SqlDbType.VarChar, nuIm);
                D._ixvivexAddParametro("@cd_atividade", SqlDbType.VarChar, cdAtividade);
                D._ixvivexAddParametro("@tp_servico", SqlDbType.VarChar, tpServico);
                D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
                D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente);
                D._ixvivexAddParametro("@nm_responsavel", SqlDbType.VarChar, nmResponsavel);
                D._ixvivexAddParametro("@nu_cpfresp", SqlDbType.VarChar, nuCpfresp);
                D._ixvivexAddParametro("@nu_rgresp", SqlDbType.VarChar, nuRgresp);
                // Flags go as Bit and dtDesativacao as DateTime; every other value is VarChar.
                D._ixvivexAddParametro("@fl_simples", SqlDbType.Bit, flSimples);
                D._ixvivexAddParametro("@cd_cnae1", SqlDbType.VarChar, cdCnae1);
                D._ixvivexAddParametro("@cd_cnae2", SqlDbType.VarChar, cdCnae2);
                D._ixvivexAddParametro("@cd_cnae3", SqlDbType.VarChar, cdCnae3);
                D._ixvivexAddParametro("@cd_cnae4", SqlDbType.VarChar, cdCnae4);
                D._ixvivexAddParametro("@fl_eppme", SqlDbType.Bit, flEppme);
                D._ixvivexAddParametro("@nu_pispasep", SqlDbType.VarChar, nuPispasep);
                D._ixvivexAddParametro("@sg_orgexped", SqlDbType.VarChar, sgOrgexped);
                D._ixvivexAddParametro("@fl_oscipong", SqlDbType.Bit, flOscipong);
                D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                D._ixvivexAddParametro("@nu_tipooperacao", SqlDbType.VarChar, nuTipooperacao);
                // The main row is written before any child row, so the child procedures run after
                // it within the same transaction.
                D._ixvivexExecProcedure("dbo.pi_Fornecedor_credor");

                // Null and empty child tables are both skipped. D.Parametros is cleared before
                // each row because the same D serves every procedure call in this method.
                if (certidaofornecedor != null && certidaofornecedor.Rows.Count > 0)
                {
                    for (int i0 = 0; i0 < certidaofornecedor.Rows.Count; i0++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                        // Row values are passed as the raw objects from the DataRow, so a DBNull
                        // cell goes through as DBNull. sq_certidao is not sent on insert.
                        D._ixvivexAddParametro("@nu_certidao", SqlDbType.VarChar, certidaofornecedor.Rows[i0]["nu_certidao"]);
                        D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, certidaofornecedor.Rows[i0]["sg_uf"]);
                        D._ixvivexAddParametro("@tp_certidao", SqlDbType.VarChar, certidaofornecedor.Rows[i0]["tp_certidao"]);
                        D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, certidaofornecedor.Rows[i0]["dt_emissao"]);
                        D._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, certidaofornecedor.Rows[i0]["dt_validade"]);
                        D._ixvivexExecProcedure("dbo.pi_fornecedor_credor_certidao_fornecedor");
                    }
                }
                // Cnae rows send only cd_cnae and dt_desativacao besides the record's key pair.
                if (cnaefornecedor != null && cnaefornecedor.Rows.Count > 0)
                {
                    for (int i1 = 0; i1 < cnaefornecedor.Rows.Count; i1++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                        D._ixvivexAddParametro("@cd_cnae", SqlDbType.VarChar, cnaefornecedor.Rows[i1]["cd_cnae"]);
                        D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, cnaefornecedor.Rows[i1]["dt_desativacao"]);
                        D._ixvivexExecProcedure("dbo.pi_fornecedor_credor_cnae_fornecedor");
                    }
                }
                // Account rows send nu_tipooperacao as Char, exactly as stored in the row. Unlike
                // InserirCompleto, an empty value is not replaced with "000" here.
                if (contacorrentefornecedor != null && contacorrentefornecedor.Rows.Count > 0)
                {
                    for (int i2 = 0; i2 < contacorrentefornecedor.Rows.Count; i2++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, contacorrentefornecedor.Rows[i2]["cd_banco"]);
                        D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, contacorrentefornecedor.Rows[i2]["cd_agencia"]);
                        D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, contacorrentefornecedor.Rows[i2]["nu_contacorrente"]);
                        D._ixvivexAddParametro("@nu_tipooperacao", SqlDbType.Char, contacorrentefornecedor.Rows[i2]["nu_tipooperacao"]);
                        D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                        D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, contacorrentefornecedor.Rows[i2]["dt_desativacao"]);
                        D._ixvivexExecProcedure("dbo.pi_fornecedor_credor_conta_corrente_fornecedor");
                    }
                }
                // DepoisDeInserir sees the same D after every child insert and before
                // FinalizarTransacao.
                if (DepoisDeInserir != null)
                    DepoisDeInserir(D, this);
               
                // Reached only when every call above succeeded. Any exception jumps to the catch
                // block, so FinalizarTransacao is skipped.
                D.FinalizarTransacao();
                // Logging runs after FinalizarTransacao, so an exception from Log.Gravar still
                // reaches the caller after the transaction step has run.
                GravarLogEvento(Evento.INSERIR);
            }
            catch (Exception e)
            {
                // Any failure, whether from a hook, a procedure or logging, reaches the caller as
                // a new System.Exception that carries the original message.
                throw new System.Exception(e.Message);
            }
            finally
            {
                // Runs on success and on failure, including when D came from AcessoDados.
                D.FecharConexao();
            }
            
        }

        /// <summary>
        /// Updates the record, then brings each non-null child table in line with the database by
        /// comparing it with the copy a get method cached under the same table name. For each table
        /// the order is deletes, then updates, then inserts. A null child table is skipped
        /// entirely. A non-null empty table is still compared, so any rows Compare reports as
        /// removed are deleted. No hooks are raised here.
        /// </summary>
        public void Atualizar()
        {
            
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.DataBase);
            try
            {
                D.IniciarTransacao();
                //Atualiza os dados em fornecredor_credor
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                // Together with @nu_cnpj above, these are the same 35 values Inserir sends, here
                // passed to pa_Fornecedor_credor.
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                D._ixvivexAddParametro("@nm_fornecredor", SqlDbType.VarChar, nmFornecredor);
                D._ixvivexAddParametro("@nu_rg", SqlDbType.VarChar, nuRg);
                D._ixvivexAddParametro("@ds_endereco", SqlDbType.VarChar, dsEndereco);
                D._ixvivexAddParametro("@nu_endereco", SqlDbType.VarChar, nuEndereco);
                D._ixvivexAddParametro("@ds_complemento", SqlDbType.VarChar, dsComplemento);
                D._ixvivexAddParametro("@nm_bairro", SqlDbType.VarChar, nmBairro);
                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                D._ixvivexAddParametro("@cd_municipio", SqlDbType.VarChar, cdMunicipio);
                D._ixvivexAddParametro("@nu_cep", SqlDbType.VarChar, nuCep);
                D._ixvivexAddParametro("@nu_telefone", SqlDbType.VarChar, nuTelefone);
                D._ixvivexAddParametro("@nu_fax", SqlDbType.VarChar, nuFax);
                D._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, dsEmail);
                D._ixvivexAddParametro("@nu_ie", SqlDbType.VarChar, nuIe);
                D._ixvivexAddParametro("@nu_im", SqlDbType.VarChar, nuIm);
                D._ixvivexAddParametro("@cd_atividade", SqlDbType.VarChar, cdAtividade);
                D._ixvivexAddParametro("@tp_servico", SqlDbType.VarChar, tpServico);
                D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
                D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente);
                D._ixvivexAddParametro("@nm_responsavel", SqlDbType.VarChar, nmResponsavel);
                D._ixvivexAddParametro("@nu_cpfresp", SqlDbType.VarChar, nuCpfresp);
                D._ixvivexAddParametro("@nu_rgresp", SqlDbType.VarChar, nuRgresp);
                D._ixvivexAddParametro("@fl_simples", SqlDbType.Bit, flSimples);
                D._ixvivexAddParametro("@cd_cnae1", SqlDbType.VarChar, cdCnae1);
                D._ixvivexAddParametro("@cd_cnae2", SqlDbType.VarChar, cdCnae2);
                D._ixvivexAddParametro("@cd_cnae3", SqlDbType.VarChar, cdCnae3);
                D._ixvivexAddParametro("@cd_cnae4", SqlDbType.VarChar, cdCnae4);
                D._ixvivexAddParametro("@fl_eppme", SqlDbType.Bit, flEppme);
                D._ixvivexAddParametro("@nu_pispasep", SqlDbType.VarChar, nuPispasep);
                D._ixvivexAddParametro("@sg_orgexped", SqlDbType.VarChar, sgOrgexped);
                D._ixvivexAddParametro("@fl_oscipong", SqlDbType.Bit, flOscipong);
                D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                D._ixvivexAddParametro("@nu_tipooperacao", SqlDbType.VarChar, nuTipooperacao);
                // The main row is updated before any child table, inside the same transaction.
                D._ixvivexExecProcedure("dbo.pa_Fornecedor_credor");

                if (certidaofornecedor != null)
                {
                    // Compare receives the cached table first and the edited table second. Its
                    // result exposes RemovedRows, ChangedRows and InsertedRows as tables. The
                    // cache key is the fixed string certidao_fornecedor, not tied to this record's
                    // keys, so the baseline is whatever getCertidaoFornecedor or
                    // getCertidaoFornecedorCompleto stored under that name.
                    DifferenceTable Alteracoes = DifferenceTable.Compare<FornecedorCredor>(CacheDataTable.Instance.getCacheTable("certidao_fornecedor"), certidaofornecedor);

                    // Removed rows are deleted using the key values stored in each removed row
                    // (nu_cnpj, nu_cnpjcpffornecredor, sq_certidao), not this instance's fields.
                    for (int i0 = 0; i0 < Alteracoes.RemovedRows.Rows.Count; i0++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, Alteracoes.RemovedRows.Rows[i0]["nu_cnpj"]);
                        D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, Alteracoes.RemovedRows.Rows[i0]["nu_cnpjcpffornecredor"]);
                        D._ixvivexAddParametro("@sq_certidao", SqlDbType.Int, Alteracoes.RemovedRows.Rows[i0]["sq_certidao"]);
                        D._ixvivexExecProcedure("dbo.pe_fornecedor_credor_certidao_fornecedor");
                    }

                    // Changed rows are updated with all their columns, again taking the key pair
                    // and sq_certidao from the row itself.
                    for (int i1 = 0; i1 < Alteracoes.ChangedRows.Rows.Count; i1++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, Alteracoes.ChangedRows.Rows[i1]["nu_cnpj"]);
                        D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, Alteracoes.ChangedRows.Rows[i1]["nu_cnpjcpffornecredor"]);
                        D._ixvivexAddParametro("@sq_certidao", SqlDbType.Int, Alteracoes.ChangedRows.Rows[i1]["sq_certidao"]);
                        D._ixvivexAddParametro("@nu_certidao", SqlDbType.VarChar, Alteracoes.ChangedRows.Rows[i1]["nu_certidao"]);
                        D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, Alteracoes.ChangedRows.Rows[i1]["sg_uf"]);
                        D._ixvivexAddParametro("@tp_certidao", SqlDbType.VarChar, Alteracoes.ChangedRows.Rows[i1]["tp_certidao"]);
                        D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, Alteracoes.ChangedRows.Rows[i1]["dt_emissao"]);
                        D._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, Alteracoes.ChangedRows.Rows[i1]["dt_validade"]);
                        D._ixvivexExecProcedure("dbo.pa_fornecedor_credor_certidao_fornecedor");
                    }

                    // Inserted rows are attached to this instance's nu_cnpj and
                    // nu_cnpjcpffornecredor, and no sq_certidao is sent, so any key values typed
                    // into a new row are not used. For example, one new row produces one
                    // pi_fornecedor_credor_certidao_fornecedor call with five row values plus the
                    // two record keys.
                    for (int i2 = 0; i2 < Alteracoes.InsertedRows.Rows.Count; i2++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                        D._ixvivexAddParametro("@nu_certidao", SqlDbType.VarChar, Alteracoes.InsertedRows.Rows[i2]["nu_certidao"]);
                        D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, Alteracoes.InsertedRows.Rows[i2]["sg_uf"]);
                        D._ixvivexAddParametro("@tp_certidao", SqlDbType.VarChar, Alteracoes.InsertedRows.Rows[i2]["tp_certidao"]);
                        D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, Alteracoes.InsertedRows.Rows[i2]["dt_emissao"]);
                        D._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, Alteracoes.InsertedRows.Rows[i2]["dt_validade"]);
                        D._ixvivexExecProcedure("dbo.pi_fornecedor_credor_certidao_fornecedor");
                    }
                }

                if (cnaefornecedor != null)
                {
                    // The same comparison is done for cnae_fornecedor. Removed rows are deleted by
                    // nu_cnpj, nu_cnpjcpffornecredor and cd_cnae taken from the row, and new rows
                    // go under this record's key pair.
                    DifferenceTable Alteracoes = DifferenceTable.Compare<FornecedorCredor>(CacheDataTable.Instance.getCacheTable("cnae_fornecedor"), cnaefornecedor);

                    for (int i0 = 0; i0 < Alteracoes.RemovedRows.Rows.Count; i0++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, Alteracoes.RemovedRows.Rows[i0]["nu_cnpj"]);
                        D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, Alteracoes.RemovedRows.Rows[i0]["nu_cnpjcpffornecredor"]);
                        D._ixvivexAddParametro("@cd_cnae", SqlDbType.VarChar, Alteracoes.RemovedRows.Rows[i0]["cd_cnae"]);
                    D._ixvivexExecProcedure("dbo.pe_fornecedor_credor_cnae_fornecedor");
                    }

                    for (int i1 = 0; i1 < Alteracoes.ChangedRows.Rows.Count; i1++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, Alteracoes.ChangedRows.Rows[i1]["nu_cnpj"]);
                        D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, Alteracoes.ChangedRows.Rows[i1]["nu_cnpjcpffornecredor"]);
                        // Besides the three key columns, only dt_desativacao is sent for a changed
                        // cnae row.
                        D._ixvivexAddParametro("@cd_cnae", SqlDbType.VarChar, Alteracoes.ChangedRows.Rows[i1]["cd_cnae"]);
                        D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, Alteracoes.ChangedRows.Rows[i1]["dt_desativacao"]);
                    D._ixvivexExecProcedure("dbo.pa_fornecedor_credor_cnae_fornecedor");
                    }

                    for (int i2 = 0; i2 < Alteracoes.InsertedRows.Rows.Count; i2++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                        D._ixvivexAddParametro("@cd_cnae", SqlDbType.VarChar, Alteracoes.InsertedRows.Rows[i2]["cd_cnae"]);
                        D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, Alteracoes.InsertedRows.Rows[i2]["dt_desativacao"]);
                    D._ixvivexExecProcedure("dbo.pi_fornecedor_credor_cnae_fornecedor");
                    }
                }

                if (contacorrentefornecedor != null)
                {
                    // For accounts, the six CollectionKey columns are sent on delete, and
                    // dt_desativacao is added on change and insert. nu_tipooperacao is passed as
                    // Char exactly as found in the row, with no "000" substitution, unlike
                    // AtualizarCompleto.
                    DifferenceTable Alteracoes = DifferenceTable.Compare<FornecedorCredor>(CacheDataTable.Instance.getCacheTable("conta_corrente_fornecedor"), contacorrentefornecedor);

                    for (int i0 = 0; i0 < Alteracoes.RemovedRows.Rows.Count; i0++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, Alteracoes.RemovedRows.Rows[i0]["nu_cnpj"]);
                        D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, Alteracoes.RemovedRows.Rows[i0]["cd_banco"]);
                        D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, Alteracoes.RemovedRows.Rows[i0]["cd_agencia"]);
                        D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, Alteracoes.RemovedRows.Rows[i0]["nu_contacorrente"]);
                        D._ixvivexAddParametro("@nu_tipooperacao", SqlDbType.Char, Alteracoes.RemovedRows.Rows[i0]["nu_tipooperacao"]);
                        D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, Alteracoes.RemovedRows.Rows[i0]["nu_cnpjcpffornecredor"]);
                    D._ixvivexExecProcedure("dbo.pe_fornecedor_credor_conta_corrente_fornecedor");
                    }

                    for (int i1 = 0; i1 < Alteracoes.ChangedRows.Rows.Count; i1++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, Alteracoes.ChangedRows.Rows[i1]["nu_cnpj"]);
                        D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, Alteracoes.ChangedRows.Rows[i1]["cd_banco"]);
                        D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, Alteracoes.ChangedRows.Rows[i1]["cd_agencia"]);
                        D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, Alteracoes.ChangedRows.Rows[i1]["nu_contacorrente"]);
                        D._ixvivexAddParametro("@nu_tipooperacao", SqlDbType.Char, Alteracoes.ChangedRows.Rows[i1]["nu_tipooperacao"]);
                        D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, Alteracoes.ChangedRows.Rows[i1]["nu_cnpjcpffornecredor"]);
                        D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, Alteracoes.ChangedRows.Rows[i1]["dt_desativacao"]);
                    D._ixvivexExecProcedure("dbo.pa_fornecedor_credor_conta_corrente_fornecedor");
                    }

                    for (int i2 = 0; i2 < Alteracoes.InsertedRows.Rows.Count; i2++)
                    {
                        D.Parametros.Clear();
                        // New account rows take nu_cnpj and nu_cnpjcpffornecredor from this
                        // instance and the other four key columns from the row.
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, Alteracoes.InsertedRows.Rows[i2]["cd_banco"]);
                        D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, Alteracoes.InsertedRows.Rows[i2]["cd_agencia"]);
                        D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, Alteracoes.InsertedRows.Rows[i2]["nu_contacorrente"]);
                        D._ixvivexAddParametro("@nu_tipooperacao", SqlDbType.Char, Alteracoes.InsertedRows.Rows[i2]["nu_tipooperacao"]);
                        D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                        D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, Alteracoes.InsertedRows.Rows[i2]["dt_desativacao"]);
                    D._ixvivexExecProcedure("dbo.pi_fornecedor_credor_conta_corrente_fornecedor");
                    }
                }
                
                // Reached only when every batch succeeded; the ALTERAR event is logged after
                // FinalizarTransacao.
                D.FinalizarTransacao();
                GravarLogEvento(Evento.ALTERAR);
            }
            catch (Exception e)
            {
                throw new System.Exception(e.Message);
            }
            finally
            {
                D.FecharConexao();
            }
            
        }

        /// <summary>
        /// Deletes the record by its key pair with a single call to pe_Fornecedor_credor, with no
        /// IniciarTransacao/FinalizarTransacao pair. The child tables are not sent from here. A
        /// successful call is logged as EXCLUIR.
        /// </summary>
        public void Excluir()
        {
            try
            {
                // D is declared inside try here, and there is no finally block, unlike the
                // transactional methods.
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                D._ixvivexExecProcedure("dbo.pe_Fornecedor_credor");

                GravarLogEvento(Evento.EXCLUIR);
            }
            catch (Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

        /// <summary>
        /// Loads this record's certidao rows and stores the table in CacheDataTable under
        /// certidao_fornecedor. That cached copy is the baseline Atualizar and AtualizarCompleto
        /// compare against, so this method or getCertidaoFornecedorCompleto must run before
        /// CertidaoFornecedor is edited and saved.
        /// </summary>
        public DataTable getCertidaoFornecedor()
        {
            try
            {
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);

                DataTable Resultado = D._ixvivexGetDataTable("dbo.pc_Fornecedor_credor_Certidao_fornecedor");
                // TableName is set before caching, so the table carries the same name as its cache
                // key.
                Resultado.TableName = "certidao_fornecedor";
                // The cache is reached through CacheDataTable.Instance and keyed by table name
                // alone, so loads for different records use the same key.
                CacheDataTable.Instance.Add("certidao_fornecedor", Resultado);

                return Resultado;

            }
            catch (Exception _ex)
            {
                throw new System.Exception(_ex.Message);
            }
        }

        public DataTable getCertidaoFornecedor(String busca)
        {
            try
            {
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);

                DataTable Resultado = D._ixvivexGetDataTable("dbo.pc_Fornecedor_credor_Certidao_fornecedor");
                Resultado.TableName = "certidao_fornecedor";

                CacheDataTable.Instance.Add("certidao_fornecedor", Resultado);

                return Resultado;

            }
            catch (Exception _ex)
            {
                throw new System.Exception(_ex.Message);
            }

        }


        /// <summary>
        /// Loads cnae rows for this record's key pair and stores them under cnae_fornecedor, the
        /// baseline for the cnae comparison in the update methods.
        /// </summary>
        public DataTable getCnaeFornecedor()
        {
            try
            {
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);

                DataTable Resultado = D._ixvivexGetDataTable("dbo.pc_Fornecedor_credor_Cnae_fornecedor");
                Resultado.TableName = "cnae_fornecedor";
                CacheDataTable.Instance.Add("cnae_fornecedor", Resultado);

                return Resultado;

            }
            catch (Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

        public DataTable getCnaeFornecedor(String busca)
        {
            try
            {
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);

                DataTable Resultado = D._ixvivexGetDataTable("dbo.pc_Fornecedor_credor_Cnae_fornecedor");
                Resultado.TableName = "cnae_fornecedor";

                CacheDataTable.Instance.Add("cnae_fornecedor", Resultado);

                return Resultado;

            }
            catch (Exception ex)
            {
                throw new System.Exception(ex.Message);
            }

        }


        /// <summary>
        /// Besides the key pair, sends this instance's cdBanco, cdAgencia, nuContacorrente and
        /// nuTipooperacao, which are null unless set. The result is cached under
        /// conta_corrente_fornecedor with nu_tipooperacao values left as loaded, unlike
        /// getContaCorrenteFornecedorCompleto.
        /// </summary>
        public DataTable getContaCorrenteFornecedor()
        {
            try
            {
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
                D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente);
                D._ixvivexAddParametro("@nu_tipooperacao", SqlDbType.VarChar, nuTipooperacao);

                DataTable Resultado = D._ixvivexGetDataTable("dbo.pc_Fornecedor_credor_Conta_corrente_fornecedor");
                Resultado.TableName = "conta_corrente_fornecedor";
                CacheDataTable.Instance.Add("conta_corrente_fornecedor", Resultado);

                return Resultado;

            }
            catch (Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

        public DataTable getContaCorrenteFornecedor(String busca)
        {
            try
            {
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
                D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente);
                D._ixvivexAddParametro("@nu_tipooperacao", SqlDbType.VarChar, nuTipooperacao);

                DataTable Resultado = D._ixvivexGetDataTable("dbo.pc_Fornecedor_credor_Conta_corrente_fornecedor");
                Resultado.TableName = "conta_corrente_fornecedor";
                CacheDataTable.Instance.Add("conta_corrente_fornecedor", Resultado);

                return Resultado;

            }
            catch (Exception ex)
            {
                throw new System.Exception(ex.Message);
            }

        }

        public static bool Existe(Hashtable keys)
        {

            bool Resultado = false;

            if (keys.Count > 0)
            {

                // Always a new clsAcessoDados, since a static method cannot reach the AcessoDados
                // instance field.
                clsAcessoDados D = new clsAcessoDados();

                foreach (Object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                
                // A ReturnValue parameter collects the procedure's return code. The result is true
                // only when its text form is exactly "1"; any other value, including 0, gives
                // false.
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Fornecedor_credor_Existe");
                Resultado = D.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }

            return Resultado;

        }

        public static DataTable Consultar(String busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return D._ixvivexGetDataTable("dbo.pc_Fornecedor_credor");
            }
            catch (Exception e)
            {
                throw new System.Exception(e.Message);
            }

        }

        public static DataTable Consultar(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pc_Fornecedor_credor");
            }
            catch (Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns a SqlDataReader from pc_Fornecedor_credor; the caller owns the reader and must
        /// close it.
        /// </summary>
        public static SqlDataReader ConsultarReader(String busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return D._ixvivexGetDataReader("dbo.pc_Fornecedor_credor");
            }
            catch (Exception e)
            {
                throw new System.Exception(e.Message);
            }

        }

        /// <summary>
        /// Reader form of Consultar(busca, keys), with the same parameter building and the same
        /// ownership of the returned reader.
        /// </summary>
        public static SqlDataReader ConsultarReader(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return D._ixvivexGetDataReader("dbo.pc_Fornecedor_credor");
            }
            catch (Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }


        /// <summary>
        /// Like Consultar(busca, keys), but calls pd_ConsFornecedor_credor.
        /// </summary>
        public static DataTable ConsultarCompleto(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pd_ConsFornecedor_credor");
            }
            catch (Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }

        public static DataTable ConsultarListagem(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (Object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pd_ListFornecedorCredor");
            }
            catch (Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }


        /// <summary>
        /// Uses pd_ConsCertidaoFornecedor instead of the pc_ procedure but caches under the same
        /// certidao_fornecedor key, so it also sets the baseline for the update comparison. It
        /// always builds a new clsAcessoDados, whether or not AcessoDados is set.
        /// </summary>
        public DataTable getCertidaoFornecedorCompleto()
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);

                DataTable Resultado = D._ixvivexGetDataTable("dbo.pd_ConsCertidaoFornecedor");
                Resultado.TableName = "certidao_fornecedor";
                CacheDataTable.Instance.Add("certidao_fornecedor", Resultado);

                return Resultado;

            }
            catch (Exception _ex)
            {
                throw new System.Exception(_ex.Message);
            }
        }

        /// <summary>
        /// Loads rows for this record's key pair and caches them under usuario_fornecedor, a key
        /// that no update method in this class compares against.
        /// </summary>
        public DataTable getUsuariosPortalCompleto()
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);

                DataTable Resultado = D._ixvivexGetDataTable("dbo.pd_Contabilidade_ConsUsuariosPortalFornecedor ");
                Resultado.TableName = "usuario_fornecedor";
                CacheDataTable.Instance.Add("usuario_fornecedor", Resultado);

                return Resultado;

            }
            catch (Exception _ex)
            {
                throw new System.Exception(_ex.Message);
            }
        }


        /// <summary>
        /// Sends nu_cnpj, dtAno and nu_cnpjcpffornecredor to pd_SalvarFornecedorNosFundos in one
        /// call, on a new clsAcessoDados, with no transaction pair and no log entry.
        /// </summary>
        public void SalvarNosFundos()
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);

                D._ixvivexExecProcedure("dbo.pd_SalvarFornecedorNosFundos");
            }
            catch (Exception ex)
            {
                throw new System.Exception(ex.Message);
            }


        }

        /// <summary>
        /// Same three parameters as SalvarNosFundos, sent to pd_ExcluirFornecedorCredor. Unlike
        /// Excluir, it includes dtAno and always uses a new clsAcessoDados. It is logged as EXCLUIR
        /// only after the call returns.
        /// </summary>
        public void ExcluirCompleto()
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);

                D._ixvivexExecProcedure("dbo.pd_ExcluirFornecedorCredor");


                GravarLogEvento(Evento.EXCLUIR);
            }
            catch (Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

        /// <summary>
        /// Writes bank details for a list of records in one transaction on a new clsAcessoDados.
        /// Each call pairs this instance's NuCnpj with the list item's NuCnpjcpffornecredor and
        /// bank fields, so the items' own NuCnpj values are not used. An empty list still runs
        /// IniciarTransacao and FinalizarTransacao with no calls between them. Nothing is logged.
        /// </summary>
        public void AtualizarInformacoesBancarias(System.Collections.Generic.List<FornecedorCredor> ListFornecedor)
        {
            
            clsAcessoDados D = new clsAcessoDados(clsAcessoDados.Conexao.DataBase);
            try
            {

                D.IniciarTransacao();
                
                for (int i = 0; i < ListFornecedor.Count;i++)
                {
                // Parameters are cleared per item, so each procedure call sees only that item's
                // six values.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.NuCnpj);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, ListFornecedor[i].NuCnpjcpffornecredor);
                D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, ListFornecedor[i].CdBanco);
                D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, ListFornecedor[i].CdAgencia);
                D._ixvivexAddParametro("@nu_contaCorrente", SqlDbType.VarChar, ListFornecedor[i].NuContacorrente);
                D._ixvivexAddParametro("@nu_tipooperacao", SqlDbType.VarChar, ListFornecedor[i].NuTipooperacao);

                D._ixvivexExecProcedure("dbo.pd_AtualizarInformacoesBancariasFornecedorCredor");
                }

                D.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new System.Exception(e.Message);
            }
            finally
            {
                // Runs whether or not an item failed. A failing item stops the loop before
                // FinalizarTransacao is reached.
                D.FecharConexao();
            }


        }


        /// <summary>
        /// Uses pd_ConsCnaeFornecedor and caches under cnae_fornecedor, so it sets the same
        /// comparison baseline as getCnaeFornecedor. Unlike getCertidaoFornecedorCompleto, it uses
        /// AcessoDados when that is set.
        /// </summary>
        public DataTable getCnaeFornecedorCompleto()
        {
            try
            {
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);


                DataTable Resultado = D._ixvivexGetDataTable("dbo.pd_ConsCnaeFornecedor");
                Resultado.TableName = "cnae_fornecedor";
                CacheDataTable.Instance.Add("cnae_fornecedor", Resultado);

                return Resultado;

            }
            catch (Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }



        /// <summary>
        /// Static list of accounts for an explicit key pair through pd_ListContaCorrenteFornecedor.
        /// Nothing is cached, so it does not affect the update comparison. The parameters share
        /// names with instance fields, which a static method could not reach anyway.
        /// </summary>
        public static DataTable getContaCorrenteFornecedor(string nuCnpj, string nuCnpjcpffornecredor)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);


                DataTable Resultado = D._ixvivexGetDataTable("dbo.pd_ListContaCorrenteFornecedor");
                return Resultado;
            }
            catch (Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

        /// <summary>
        /// Insert that follows the "000" rule for nu_tipooperacao. The main row omits the bank,
        /// agency, account and operation-type fields, and each account row with an empty
        /// nu_tipooperacao is written as "000". Hooks, the transaction, the order of child tables
        /// and logging are as in Inserir.
        /// </summary>
        public void InserirCompleto()
        {
            
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.DataBase);
                       
            try
            {
                D.IniciarTransacao();
                if (AntesDeInserir != null)
                    AntesDeInserir(D, this);

                //Define os parâmetros para entar no Fornecedor_credor
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                D._ixvivexAddParametro("@nm_fornecredor", SqlDbType.VarChar, nmFornecredor);
                D._ixvivexAddParametro("@nu_rg", SqlDbType.VarChar, nuRg);
                D._ixvivexAddParametro("@ds_endereco", SqlDbType.VarChar, dsEndereco);
                D._ixvivexAddParametro("@nu_endereco", SqlDbType.VarChar, nuEndereco);
                D._ixvivexAddParametro("@ds_complemento", SqlDbType.VarChar, dsComplemento);
                D._ixvivexAddParametro("@nm_bairro", SqlDbType.VarChar, nmBairro);
                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                D._ixvivexAddParametro("@cd_municipio", SqlDbType.VarChar, cdMunicipio);
                D._ixvivexAddParametro("@nu_cep", SqlDbType.VarChar, nuCep);
                D._ixvivexAddParametro("@nu_telefone", SqlDbType.VarChar, nuTelefone);
                D._ixvivexAddParametro("@nu_fax", SqlDbType.VarChar, nuFax);
                D._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, dsEmail);
                D._ixvivexAddParametro("@nu_ie", SqlDbType.VarChar, nuIe);
                D._ixvivexAddParametro("@nu_im", SqlDbType.VarChar, nuIm);
                D._ixvivexAddParametro("@cd_atividade", SqlDbType.VarChar, cdAtividade);
                D._ixvivexAddParametro("@tp_servico", SqlDbType.VarChar, tpServico);
                // There is no @cd_banco, @cd_agencia, @nu_contacorrente or @nu_tipooperacao in
                // this list, so pi_Fornecedor_credor receives 31 values here against 35 in
                // Inserir. Those fields reach the database only through the account rows below.
                D._ixvivexAddParametro("@nm_responsavel", SqlDbType.VarChar, nmResponsavel);
                D._ixvivexAddParametro("@nu_cpfresp", SqlDbType.VarChar, nuCpfresp);
                D._ixvivexAddParametro("@nu_rgresp", SqlDbType.VarChar, nuRgresp);
                D._ixvivexAddParametro("@fl_simples", SqlDbType.Bit, flSimples);
                D._ixvivexAddParametro("@cd_cnae1", SqlDbType.VarChar, cdCnae1);
                D._ixvivexAddParametro("@cd_cnae2", SqlDbType.VarChar, cdCnae2);
                D._ixvivexAddParametro("@cd_cnae3", SqlDbType.VarChar, cdCnae3);
                D._ixvivexAddParametro("@cd_cnae4", SqlDbType.VarChar, cdCnae4);
                D._ixvivexAddParametro("@fl_eppme", SqlDbType.Bit, flEppme);
                D._ixvivexAddParametro("@nu_pispasep", SqlDbType.VarChar, nuPispasep);
                D._ixvivexAddParametro("@sg_orgexped", SqlDbType.VarChar, sgOrgexped);
                D._ixvivexAddParametro("@fl_oscipong", SqlDbType.Bit, flOscipong);
                D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                D._ixvivexExecProcedure("dbo.pi_Fornecedor_credor");

                if (certidaofornecedor != null && certidaofornecedor.Rows.Count > 0)
                {
                    
                    // Certidao and cnae rows are inserted exactly as in Inserir, under this
                    // instance's key pair.
                    for (int i0 = 0; i0 < certidaofornecedor.Rows.Count; i0++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                        D._ixvivexAddParametro("@nu_certidao", SqlDbType.VarChar, certidaofornecedor.Rows[i0]["nu_certidao"]);
                        D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, certidaofornecedor.Rows[i0]["sg_uf"]);
                        D._ixvivexAddParametro("@tp_certidao", SqlDbType.VarChar, certidaofornecedor.Rows[i0]["tp_certidao"]);
                        D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, certidaofornecedor.Rows[i0]["dt_emissao"]);
                        D._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, certidaofornecedor.Rows[i0]["dt_validade"]);
                        D._ixvivexExecProcedure("dbo.pi_fornecedor_credor_certidao_fornecedor");
                    }                    
                }
                

                if (cnaefornecedor != null && cnaefornecedor.Rows.Count > 0)
                {
                    for (int i1 = 0; i1 < cnaefornecedor.Rows.Count; i1++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                        D._ixvivexAddParametro("@cd_cnae", SqlDbType.VarChar, cnaefornecedor.Rows[i1]["cd_cnae"]);
                        D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, cnaefornecedor.Rows[i1]["dt_desativacao"]);
                        D._ixvivexExecProcedure("dbo.pi_fornecedor_credor_cnae_fornecedor");
                    }
                }
                if (contacorrentefornecedor != null && contacorrentefornecedor.Rows.Count > 0)
                {
                    for (int i2 = 0; i2 < contacorrentefornecedor.Rows.Count; i2++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, contacorrentefornecedor.Rows[i2]["cd_banco"]);
                        D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, contacorrentefornecedor.Rows[i2]["cd_agencia"]);
                        D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, contacorrentefornecedor.Rows[i2]["nu_contacorrente"]);
                        // An empty cell, or a DBNull cell whose ToString() is also "", is sent as
                        // "000"; any other value goes through unchanged. For example, "" becomes
                        // "000" while "013" stays "013". getContaCorrenteFornecedorCompleto turns
                        // "000" back into "" on load.
                        D._ixvivexAddParametro("@nu_tipooperacao", SqlDbType.Char, (contacorrentefornecedor.Rows[i2]["nu_tipooperacao"].ToString() == "") ? "000": contacorrentefornecedor.Rows[i2]["nu_tipooperacao"]);
                        D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                        D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, contacorrentefornecedor.Rows[i2]["dt_desativacao"]);
                        D._ixvivexExecProcedure("dbo.pi_fornecedor_credor_conta_corrente_fornecedor");
                    }
                }
                if (DepoisDeInserir != null)
                    DepoisDeInserir(D, this);

                D.FinalizarTransacao();
                GravarLogEvento(Evento.INSERIR);
            }
            catch (Exception e)
            {
                throw new System.Exception(e.Message);
            }
            finally
            {
                D.FecharConexao();
            }

        }

        /// <summary>
        /// Update that matches InserirCompleto. The main row omits the bank fields and
        /// nu_tipooperacao. Every account row, whether removed, changed or inserted, has an empty
        /// nu_tipooperacao replaced by "000" before it is sent. Rows loaded by
        /// getContaCorrenteFornecedorCompleto show "" where "000" was read, so this substitution
        /// sends back the value that was read.
        /// </summary>
        public void AtualizarCompleto()
        {
            
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.DataBase);

            try
            {
                // The transaction opens before the main update, and no hooks are raised in this
                // path.
                D.IniciarTransacao();

                //Atualiza os dados em fornecredor_credor
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                // Together with @nu_cnpj above, 31 values go to pa_Fornecedor_credor, the same set
                // InserirCompleto sends.
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                D._ixvivexAddParametro("@nm_fornecredor", SqlDbType.VarChar, nmFornecredor);
                D._ixvivexAddParametro("@nu_rg", SqlDbType.VarChar, nuRg);
                D._ixvivexAddParametro("@ds_endereco", SqlDbType.VarChar, dsEndereco);
                D._ixvivexAddParametro("@nu_endereco", SqlDbType.VarChar, nuEndereco);
                D._ixvivexAddParametro("@ds_complemento", SqlDbType.VarChar, dsComplemento);
                D._ixvivexAddParametro("@nm_bairro", SqlDbType.VarChar, nmBairro);
                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                D._ixvivexAddParametro("@cd_municipio", SqlDbType.VarChar, cdMunicipio);
                D._ixvivexAddParametro("@nu_cep", SqlDbType.VarChar, nuCep);
                D._ixvivexAddParametro("@nu_telefone", SqlDbType.VarChar, nuTelefone);
                D._ixvivexAddParametro("@nu_fax", SqlDbType.VarChar, nuFax);
                D._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, dsEmail);
                D._ixvivexAddParametro("@nu_ie", SqlDbType.VarChar, nuIe);
                D._ixvivexAddParametro("@nu_im", SqlDbType.VarChar, nuIm);
                D._ixvivexAddParametro("@cd_atividade", SqlDbType.VarChar, cdAtividade);
                D._ixvivexAddParametro("@tp_servico", SqlDbType.VarChar, tpServico);
                D._ixvivexAddParametro("@nm_responsavel", SqlDbType.VarChar, nmResponsavel);
                D._ixvivexAddParametro("@nu_cpfresp", SqlDbType.VarChar, nuCpfresp);
                D._ixvivexAddParametro("@nu_rgresp", SqlDbType.VarChar, nuRgresp);
                D._ixvivexAddParametro("@fl_simples", SqlDbType.Bit, flSimples);
                D._ixvivexAddParametro("@cd_cnae1", SqlDbType.VarChar, cdCnae1);
                D._ixvivexAddParametro("@cd_cnae2", SqlDbType.VarChar, cdCnae2);
                D._ixvivexAddParametro("@cd_cnae3", SqlDbType.VarChar, cdCnae3);
                D._ixvivexAddParametro("@cd_cnae4", SqlDbType.VarChar, cdCnae4);
                D._ixvivexAddParametro("@fl_eppme", SqlDbType.Bit, flEppme);
                D._ixvivexAddParametro("@nu_pispasep", SqlDbType.VarChar, nuPispasep);
                D._ixvivexAddParametro("@sg_orgexped", SqlDbType.VarChar, sgOrgexped);
                D._ixvivexAddParametro("@fl_oscipong", SqlDbType.Bit, flOscipong);
                D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                D._ixvivexExecProcedure("dbo.pa_Fornecedor_credor");

                if (certidaofornecedor != null)
                {                    
                    // Certidao and cnae handling is the same as in Atualizar: compare with the
                    // cached table, then run deletes, updates and inserts in that order.
                    DifferenceTable Alteracoes = DifferenceTable.Compare<FornecedorCredor>(CacheDataTable.Instance.getCacheTable("certidao_fornecedor"), certidaofornecedor);

                    for (int i0 = 0; i0 < Alteracoes.RemovedRows.Rows.Count; i0++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, Alteracoes.RemovedRows.Rows[i0]["nu_cnpj"]);
                        D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, Alteracoes.RemovedRows.Rows[i0]["nu_cnpjcpffornecredor"]);
                        D._ixvivexAddParametro("@sq_certidao", SqlDbType.Int, Alteracoes.RemovedRows.Rows[i0]["sq_certidao"]);
                        D._ixvivexExecProcedure("dbo.pe_fornecedor_credor_certidao_fornecedor");
                    }
                    
                    for (int i1 = 0; i1 < Alteracoes.ChangedRows.Rows.Count; i1++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, Alteracoes.ChangedRows.Rows[i1]["nu_cnpj"]);
                        D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, Alteracoes.ChangedRows.Rows[i1]["nu_cnpjcpffornecredor"]);
                        D._ixvivexAddParametro("@sq_certidao", SqlDbType.Int, Alteracoes.ChangedRows.Rows[i1]["sq_certidao"]);
                        D._ixvivexAddParametro("@nu_certidao", SqlDbType.VarChar, Alteracoes.ChangedRows.Rows[i1]["nu_certidao"]);
                        D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, Alteracoes.ChangedRows.Rows[i1]["sg_uf"]);
                        D._ixvivexAddParametro("@tp_certidao", SqlDbType.VarChar, Alteracoes.ChangedRows.Rows[i1]["tp_certidao"]);
                        D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, Alteracoes.ChangedRows.Rows[i1]["dt_emissao"]);
                        D._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, Alteracoes.ChangedRows.Rows[i1]["dt_validade"]);
                        D._ixvivexExecProcedure("dbo.pa_fornecedor_credor_certidao_fornecedor");
                    }

                    for (int i2 = 0; i2 < Alteracoes.InsertedRows.Rows.Count; i2++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                        D._ixvivexAddParametro("@nu_certidao", SqlDbType.VarChar, Alteracoes.InsertedRows.Rows[i2]["nu_certidao"]);
                        D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, Alteracoes.InsertedRows.Rows[i2]["sg_uf"]);
                        D._ixvivexAddParametro("@tp_certidao", SqlDbType.VarChar, Alteracoes.InsertedRows.Rows[i2]["tp_certidao"]);
                        D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, Alteracoes.InsertedRows.Rows[i2]["dt_emissao"]);
                        D._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, Alteracoes.InsertedRows.Rows[i2]["dt_validade"]);
                        D._ixvivexExecProcedure("dbo.pi_fornecedor_credor_certidao_fornecedor");
                    }
                }

                if (cnaefornecedor != null)
                {
                    DifferenceTable Alteracoes = DifferenceTable.Compare<FornecedorCredor>(CacheDataTable.Instance.getCacheTable("cnae_fornecedor"), cnaefornecedor);

                    for (int i0 = 0; i0 < Alteracoes.RemovedRows.Rows.Count; i0++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, Alteracoes.RemovedRows.Rows[i0]["nu_cnpj"]);
                        D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, Alteracoes.RemovedRows.Rows[i0]["nu_cnpjcpffornecredor"]);
                        D._ixvivexAddParametro("@cd_cnae", SqlDbType.VarChar, Alteracoes.RemovedRows.Rows[i0]["cd_cnae"]);
                        D._ixvivexExecProcedure("dbo.pe_fornecedor_credor_cnae_fornecedor");
                    }

                    for (int i1 = 0; i1 < Alteracoes.ChangedRows.Rows.Count; i1++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, Alteracoes.ChangedRows.Rows[i1]["nu_cnpj"]);
                        D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, Alteracoes.ChangedRows.Rows[i1]["nu_cnpjcpffornecredor"]);
                        D._ixvivexAddParametro("@cd_cnae", SqlDbType.VarChar, Alteracoes.ChangedRows.Rows[i1]["cd_cnae"]);
                        D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, Alteracoes.ChangedRows.Rows[i1]["dt_desativacao"]);
                        D._ixvivexExecProcedure("dbo.pa_fornecedor_credor_cnae_fornecedor");
                    }

                    for (int i2 = 0; i2 < Alteracoes.InsertedRows.Rows.Count; i2++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                        D._ixvivexAddParametro("@cd_cnae", SqlDbType.VarChar, Alteracoes.InsertedRows.Rows[i2]["cd_cnae"]);
                        D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, Alteracoes.InsertedRows.Rows[i2]["dt_desativacao"]);
                        D._ixvivexExecProcedure("dbo.pi_fornecedor_credor_cnae_fornecedor");
                    }
                }

                // When the baseline came from getContaCorrenteFornecedorCompleto, both the cached
                // and the edited tables hold "" for converted rows, so Compare sees matching
                // values. The conversion back to "000" happens per call below.
                if (contacorrentefornecedor != null)
                {
                    DifferenceTable Alteracoes = DifferenceTable.Compare<FornecedorCredor>(CacheDataTable.Instance.getCacheTable("conta_corrente_fornecedor"), contacorrentefornecedor);

                    for (int i0 = 0; i0 < Alteracoes.RemovedRows.Rows.Count; i0++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, Alteracoes.RemovedRows.Rows[i0]["nu_cnpj"]);
                        D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, Alteracoes.RemovedRows.Rows[i0]["cd_banco"]);
                        D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, Alteracoes.RemovedRows.Rows[i0]["cd_agencia"]);
                        D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, Alteracoes.RemovedRows.Rows[i0]["nu_contacorrente"]);
                        // Removed account rows get the same "000" substitution, so a row shown
                        // with an empty operation type is deleted with "000".
                        D._ixvivexAddParametro("@nu_tipooperacao", SqlDbType.Char, (Alteracoes.RemovedRows.Rows[i0]["nu_tipooperacao"].ToString() == "") ? "000" : Alteracoes.RemovedRows.Rows[i0]["nu_tipooperacao"]);
                        D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, Alteracoes.RemovedRows.Rows[i0]["nu_cnpjcpffornecredor"]);
                        D._ixvivexExecProcedure("dbo.pe_fornecedor_credor_conta_corrente_fornecedor");
                    }

                    for (int i1 = 0; i1 < Alteracoes.ChangedRows.Rows.Count; i1++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, Alteracoes.ChangedRows.Rows[i1]["nu_cnpj"]);
                        D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, Alteracoes.ChangedRows.Rows[i1]["cd_banco"]);
                        D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, Alteracoes.ChangedRows.Rows[i1]["cd_agencia"]);
                        D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, Alteracoes.ChangedRows.Rows[i1]["nu_contacorrente"]);
                        // Changed rows are also sent with "000" in place of an empty value,
                        // together with their own key columns and dt_desativacao.
                        D._ixvivexAddParametro("@nu_tipooperacao", SqlDbType.Char, (Alteracoes.ChangedRows.Rows[i1]["nu_tipooperacao"].ToString() == "") ? "000" : Alteracoes.ChangedRows.Rows[i1]["nu_tipooperacao"]);
                        D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, Alteracoes.ChangedRows.Rows[i1]["nu_cnpjcpffornecredor"]);
                        D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, Alteracoes.ChangedRows.Rows[i1]["dt_desativacao"]);
                        D._ixvivexExecProcedure("dbo.pa_fornecedor_credor_conta_corrente_fornecedor");
                    }

                    for (int i2 = 0; i2 < Alteracoes.InsertedRows.Rows.Count; i2++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, Alteracoes.InsertedRows.Rows[i2]["cd_banco"]);
                        D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, Alteracoes.InsertedRows.Rows[i2]["cd_agencia"]);
                        D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, Alteracoes.InsertedRows.Rows[i2]["nu_contacorrente"]);
                        // New rows with no operation type are inserted as "000", matching
                        // InserirCompleto.
                        D._ixvivexAddParametro("@nu_tipooperacao", SqlDbType.Char, (Alteracoes.InsertedRows.Rows[i2]["nu_tipooperacao"].ToString() == "") ? "000" : Alteracoes.InsertedRows.Rows[i2]["nu_tipooperacao"]);
                        D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                        D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, Alteracoes.InsertedRows.Rows[i2]["dt_desativacao"]);
                        D._ixvivexExecProcedure("dbo.pi_fornecedor_credor_conta_corrente_fornecedor");
                    }
                }

                // FinalizarTransacao and the ALTERAR log entry run only after all three child
                // tables have been processed without an exception.
                D.FinalizarTransacao();
                GravarLogEvento(Evento.ALTERAR);
            }
            catch (Exception e)
            {
                throw new System.Exception(e.Message);
            }
            finally
            {
                D.FecharConexao();
            }

        }


        /// <summary>
        /// True only when pd_ListContaCorrenteFornecedor returns more than one row for the pair.
        /// For example, 2 rows give true, while 1 or 0 rows give false.
        /// </summary>
        public static bool ExistemVariasContas(string nuCnpj, string nuCnpjCpfFornecredor)
        {
            return (getContaCorrenteFornecedor(nuCnpj, nuCnpjCpfFornecredor).Rows.Count > 1) ? true : false;
        }

        /// <summary>
        /// Account loader paired with InserirCompleto and AtualizarCompleto. It uses the same
        /// procedure and parameters as getContaCorrenteFornecedor, but every nu_tipooperacao equal
        /// to "000" is shown as "" before caching.
        /// </summary>
        public DataTable getContaCorrenteFornecedorCompleto()
        {
            try
            {
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
                D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente);
                D._ixvivexAddParametro("@nu_tipooperacao", SqlDbType.VarChar, nuTipooperacao);

                DataTable Resultado = D._ixvivexGetDataTable("dbo.pc_Fornecedor_credor_Conta_corrente_fornecedor");

                foreach(DataRow linha in Resultado.Rows) {

                    // Equals compares the cell object with the string "000", so only string cells
                    // holding exactly "000" match; DBNull and all other values are left alone.
                    if(linha["nu_tipooperacao"].Equals("000"))
                        linha["nu_tipooperacao"] = "";
                }

                // AcceptChanges marks the rewritten cells as unchanged, so the table is cached and
                // returned with no pending edits from this conversion.
                Resultado.AcceptChanges();

                Resultado.TableName = "conta_corrente_fornecedor";
                // The converted table becomes the comparison baseline, so the cache and any table
                // edited from this result both use "" for the same rows.
                CacheDataTable.Instance.Add("conta_corrente_fornecedor", Resultado);

                return Resultado;

            }
            catch (Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }
    }

}
