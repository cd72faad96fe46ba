/*
 * Maps one bank order header, keyed by CNPJ, year and sequence, together with its table of item
 * rows onto SQL Server stored procedures. Instance methods send the object's fields as procedure
 * parameters. Inserir and InserirCompleto create the header, read the generated sequence back and
 * insert each item row under it. Atualizar and AtualizarCompleto compare the item table with the
 * copy cached by the getItemNetbanking family and send deletes, updates and inserts. Processing,
 * cancelling and undoing walk the item rows inside one transaction and raise progress events,
 * while static members run lookups, status changes, repasse requests and text-file exports.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Tauro;
using _ixvivex.Web;

namespace _ixvivex.ContabilisBusinessRules
{
    public class Netbanking
    {

        #region PROPRIEDADES

        /// <summary>
        /// Column names of the header's composite key. They list the same three values that the
        /// properties marked [PrimaryKey] below carry, in the order CNPJ, year, sequence.
        /// </summary>
        private string[] keysName = new string[] { "nu_cnpj", "dt_ano", "sq_netBanking" };
        /// <summary>
        /// When a caller assigns this through AcessoDados, Inserir, Atualizar, Excluir, the
        /// getItemNetbanking overloads and a few others run on that object instead of building
        /// their own. Inserir, Atualizar and their Completo variants still call FecharConexao on it
        /// in their finally blocks. Methods that build their own clsAcessoDados ignore this field
        /// entirely, among them CancelarItens, ProcessarItens, DesfazerItens,
        /// getItemNetbankingCompleto and every static member.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        private DateTime? dtEmissao;
        private string cdAgencia = null;
        private string dtAnomes = null;
        private string nuCpfalteracao = null;
        private DateTime? dtSolicitacao;
        private string dsObservacaosolicitacao = null;
        private DateTime? dtAutorizacaorepasse;
        private string dtAnonetbankingsuperior = null;
        private int? sqNetbankingsuperior;
        /// <summary>
        /// Not nullable, so it reads 0 until a caller sets it or Inserir/InserirCompleto overwrite
        /// it with the sequence returned by the insert procedure.
        /// </summary>
        private int sqNetbanking;
        private DateTime? dtCompensacao;
        private bool flAprovado;
        private string cdBanco = null;
        private string nuContacorrente = null;
        private string dsNetbanking = null;
        private string nuCpfcriacao = null;
        private bool flRemessa;
        private string nuCnpj = null;
        private string dtAno = null;
        private DateTime? dtEnvio;
        /// <summary>
        /// Request number used by the repasse methods. A null value is passed on as a null
        /// parameter instead of raising an error here.
        /// </summary>
        private int? nuSolicitacao;
        private bool flBloqueiosolicitacao;
        /// <summary>
        /// Authorization number. ProcessarAutorizacao fills it, either from the key-generating
        /// procedure or from its numero argument. FinalizarAutorizacaoRepasse,
        /// DesfazerFinalizacaoAutorizacaoRepasse and ExcluirAutorizacaoRepasse read it afterwards.
        /// </summary>
        private int? nuAutorizacaorepasse;
        /// <summary>
        /// Item rows of this header. Callers must provide columns named exactly as the loops below
        /// read them, such as sq_itemNetBanking, tp_status and vl_pagamento, or DataRow indexing
        /// throws. Insert and update methods skip all item work when it is null. CancelarItens,
        /// ProcessarItens and DesfazerItens read Rows with no null check, so it must be set before
        /// calling them.
        /// </summary>
        private DataTable itemnetbanking = null;

        /// <summary>
        /// Caso a propriedade acessoDados, for inserida, a classe não criará uma instancia de acesso a dados, 
        /// e irá utilizar a instancia da classe clsAdessoDados.
        /// Isso facilitara a implementação de transações.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get { 
                return acessoDados; 
            }
            set { 
                acessoDados = value; 
            }
        }
        public DateTime? DtEmissao
        {
            get { 
                return dtEmissao; 
            }
            set { 
                dtEmissao = value; 
            }
        }
        public string CdAgencia
        {
            get { 
                return cdAgencia; 
            }
            set { 
                // Every string setter in this class follows this rule. Null or "" is stored as
                // null, so the procedure receives a null parameter, and anything else is trimmed.
                // For example " 0123 " becomes "0123". A value of only spaces is not empty, so it
                // passes the check and is stored as "" after Trim rather than as null.
                cdAgencia = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        public string DtAnomes
        {
            get { 
                return dtAnomes; 
            }
            set { 
                dtAnomes = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        public string NuCpfalteracao
        {
            get { 
                return nuCpfalteracao; 
            }
            set { 
                nuCpfalteracao = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        public DateTime? DtSolicitacao
        {
            get { 
                return dtSolicitacao; 
            }
            set { 
                dtSolicitacao = value; 
            }
        }
        public string DsObservacaosolicitacao
        {
            get { 
                return dsObservacaosolicitacao; 
            }
            set { 
                dsObservacaosolicitacao = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        public DateTime? DtAutorizacaorepasse
        {
            get { 
                return dtAutorizacaorepasse; 
            }
            set { 
                dtAutorizacaorepasse = value; 
            }
        }
        public string DtAnonetbankingsuperior
        {
            get { 
                return dtAnonetbankingsuperior; 
            }
            set { 
                dtAnonetbankingsuperior = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        public int? SqNetbankingsuperior
        {
            get { 
                return sqNetbankingsuperior; 
            }
            set { 
                sqNetbankingsuperior = value; 
            }
        }
        /// <summary>
        /// Part of the three-part header key. Atualizar, Excluir, the item queries and the item
        /// procedures all address the header by this value together with NuCnpj and DtAno.
        /// </summary>
        [PrimaryKey]
        public int SqNetbanking
        {
            get { 
                return sqNetbanking; 
            }
            set { 
                sqNetbanking = value; 
            }
        }
        public DateTime? DtCompensacao
        {
            get { 
                return dtCompensacao; 
            }
            set { 
                dtCompensacao = value; 
            }
        }
        public bool FlAprovado
        {
            get { 
                return flAprovado; 
            }
            set { 
                flAprovado = value; 
            }
        }
        public string CdBanco
        {
            get { 
                return cdBanco; 
            }
            set { 
                cdBanco = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        public string NuContacorrente
        {
            get { 
                return nuContacorrente; 
            }
            set { 
                nuContacorrente = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        public string DsNetbanking
        {
            get { 
                return dsNetbanking; 
            }
            set { 
                dsNetbanking = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        public string NuCpfcriacao
        {
            get { 
                return nuCpfcriacao; 
            }
            set { 
                nuCpfcriacao = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        public bool FlRemessa
        {
            get { 
                return flRemessa; 
            }
            set { 
                flRemessa = value; 
            }
        }
        [PrimaryKey]
        public string NuCnpj
        {
            get { 
                return nuCnpj; 
            }
            set { 
                nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        /// <summary>
        /// Second part of the header key. It is held as text and sent as VarChar, except in
        /// ProcessarAutorizacao, which sends it as Char.
        /// </summary>
        [PrimaryKey]
        public string DtAno
        {
            get { 
                return dtAno; 
            }
            set { 
                dtAno = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        public DateTime? DtEnvio
        {
            get { 
                return dtEnvio; 
            }
            set { 
                dtEnvio = value; 
            }
        }
        public int? NuSolicitacao
        {
            get { 
                return nuSolicitacao; 
            }
            set { 
                nuSolicitacao = value; 
            }
        }
        public bool FlBloqueiosolicitacao
        {
            get { 
                return flBloqueiosolicitacao; 
            }
            set { 
                flBloqueiosolicitacao = value; 
            }
        }
        public int? NuAutorizacaorepasse
        {
            get { 
                return nuAutorizacaorepasse; 
            }
            set { 
                nuAutorizacaorepasse = value; 
            }
        }
        /// <summary>
        /// The CollectionKey lists the header key plus sq_itemNetBanking. That four-part key
        /// identifies one item, and it is the same set of columns the delete and update item
        /// procedures receive from the rows.
        /// </summary>
        [PrimaryKey(TableName="item_netbanking", CollectionKey=new string[] { "nu_cnpj", "dt_ano", "sq_netBanking", "sq_itemNetBanking" })]
        public DataTable ItemNetbanking
        {
            get { 
                return itemnetbanking; 
            }
            set { 
                itemnetbanking = value; 
            }
        }

        /// <summary>
        /// Static, so one value is shared by every instance and every thread. Only
        /// ExisteItemNaoProcessado writes it, and a later call to that method overwrites it. Read
        /// it right after the call whose result you need.
        /// </summary>
        public static int? sq_netbankingNaoProcessado = null;
        #endregion

        #region FUNÇÕES E PROCEDURES
        /// <summary>
        /// Writes an audit entry through Log for this instance. Callers invoke it only after their
        /// procedure calls, or FinalizarTransacao, have returned. A failure earlier in the method
        /// throws past it, so no entry is written for a failed operation.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        /// <summary>
        /// Raised by Inserir and InserirCompleto after the transaction has started and before the
        /// header insert. Handlers receive the same clsAcessoDados, so their procedure calls share
        /// the insert's transaction. An exception from a handler goes through the method's catch
        /// and stops the insert.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised after the header and all item rows have been inserted and before
        /// FinalizarTransacao. A handler can read the new SqNetbanking from the instance it
        /// receives and do extra work in the same transaction.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Netbanking n);

        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Netbanking n);

        /// <summary>
        /// Inserts the header with all of its columns, then each item row, inside one transaction.
        /// The header must be inserted first because the items need the sequence that the header
        /// insert returns. On success SqNetbanking holds that new value and an Insert log entry is
        /// written.
        /// </summary>
        public void Inserir()
        {
            // Uses the caller's data access object when one was assigned, so the insert can join
            // an outer transaction. Otherwise it opens a new SQL Server connection.
            clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.SQLServer);
            try
            {
                acessoDados.IniciarTransacao();
                
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(acessoDados, this);
                }

                // Clears anything an AntesDeInserir handler may have left on the shared parameter
                // collection, so the header procedure receives only the parameters added below.
                acessoDados.Parametros.Clear();
                // The sequence is an output parameter with its size fixed at 4 bytes to match Int.
                // Its value can only be read after pi_Netbanking has run.
                acessoDados._ixvivexAddParametro("@sq_netbanking", System.Data.SqlDbType.Int, ParameterDirection.Output); acessoDados.Parametros["@sq_netbanking"].Size=4;
                acessoDados._ixvivexAddParametro("@dt_emissao", System.Data.SqlDbType.DateTime, dtEmissao);
                acessoDados._ixvivexAddParametro("@cd_agencia", System.Data.SqlDbType.VarChar, cdAgencia);
                acessoDados._ixvivexAddParametro("@dt_anomes", System.Data.SqlDbType.VarChar, dtAnomes);
                acessoDados._ixvivexAddParametro("@nu_cpfalteracao", System.Data.SqlDbType.VarChar, nuCpfalteracao);
                acessoDados._ixvivexAddParametro("@dt_solicitacao", System.Data.SqlDbType.DateTime, dtSolicitacao);
                acessoDados._ixvivexAddParametro("@ds_observacaosolicitacao", System.Data.SqlDbType.VarChar, dsObservacaosolicitacao);
                acessoDados._ixvivexAddParametro("@dt_autorizacaorepasse", System.Data.SqlDbType.DateTime, dtAutorizacaorepasse);
                acessoDados._ixvivexAddParametro("@dt_anonetbankingsuperior", System.Data.SqlDbType.Char, dtAnonetbankingsuperior);
                acessoDados._ixvivexAddParametro("@sq_netbankingsuperior", System.Data.SqlDbType.Int, sqNetbankingsuperior);
                acessoDados._ixvivexAddParametro("@dt_compensacao", System.Data.SqlDbType.DateTime, dtCompensacao);
                acessoDados._ixvivexAddParametro("@fl_aprovado", System.Data.SqlDbType.Bit, flAprovado);
                acessoDados._ixvivexAddParametro("@cd_banco", System.Data.SqlDbType.VarChar, cdBanco);
                acessoDados._ixvivexAddParametro("@nu_contacorrente", System.Data.SqlDbType.VarChar, nuContacorrente);
                acessoDados._ixvivexAddParametro("@ds_netbanking", System.Data.SqlDbType.VarChar, dsNetbanking);
                acessoDados._ixvivexAddParametro("@nu_cpfcriacao", System.Data.SqlDbType.VarChar, nuCpfcriacao);
                acessoDados._ixvivexAddParametro("@fl_remessa", System.Data.SqlDbType.Bit, flRemessa);
                acessoDados._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
                acessoDados._ixvivexAddParametro("@dt_envio", System.Data.SqlDbType.DateTime, dtEnvio);
                acessoDados._ixvivexAddParametro("@nu_solicitacao", System.Data.SqlDbType.Int, nuSolicitacao);
                acessoDados._ixvivexAddParametro("@fl_bloqueiosolicitacao", System.Data.SqlDbType.Bit, flBloqueiosolicitacao);
                acessoDados._ixvivexAddParametro("@nu_autorizacaorepasse", System.Data.SqlDbType.Int, nuAutorizacaorepasse);

                acessoDados._ixvivexExecProcedure("dbo.pi_Netbanking");
                // The output value goes through ToString before conversion. If the procedure left
                // it null, the text is empty and Convert.ToInt32 throws a FormatException, which
                // reaches the catch before any item is inserted.
                sqNetbanking = Convert.ToInt32(acessoDados.Parametros["@sq_netbanking"].Value.ToString());
                if (itemnetbanking != null)
                {
                    // Each item row gets a fresh parameter set. The header key comes from this
                    // object, not from the row, so any nu_cnpj, dt_ano or sq_netbanking values in
                    // the row are ignored and every item lands under the header just created.
                    for (int i = 0; i < itemnetbanking.Rows.Count; i++)
                    {
                        acessoDados.Parametros.Clear();
                        acessoDados._ixvivexAddParametro( "@sq_netbanking", SqlDbType.Int, sqNetbanking );
                        acessoDados._ixvivexAddParametro( "@nu_cnpj", SqlDbType.VarChar, nuCnpj );
                        acessoDados._ixvivexAddParametro( "@dt_ano", SqlDbType.VarChar, dtAno );
                        acessoDados._ixvivexAddParametro( "@tp_itempagamento", SqlDbType.VarChar, itemnetbanking.Rows[i]["tp_itempagamento"] );
                        acessoDados._ixvivexAddParametro( "@tp_status", SqlDbType.Char, itemnetbanking.Rows[i]["tp_status"] );
                        acessoDados._ixvivexAddParametro( "@cd_bancodestino", SqlDbType.VarChar, itemnetbanking.Rows[i]["cd_bancodestino"] );
                        acessoDados._ixvivexAddParametro( "@cd_agenciadestino", SqlDbType.VarChar, itemnetbanking.Rows[i]["cd_agenciadestino"] );
                        acessoDados._ixvivexAddParametro( "@tp_restosapagar", SqlDbType.Char, itemnetbanking.Rows[i]["tp_restosapagar"] );
                        acessoDados._ixvivexAddParametro( "@nu_rp", SqlDbType.Int, itemnetbanking.Rows[i]["nu_rp"] );
                        acessoDados._ixvivexAddParametro( "@nu_liqrp", SqlDbType.Int, itemnetbanking.Rows[i]["nu_liqrp"] );
                        acessoDados._ixvivexAddParametro( "@sg_uf", SqlDbType.VarChar, itemnetbanking.Rows[i]["sg_uf"] );
                        acessoDados._ixvivexAddParametro( "@sq_contasapagar", SqlDbType.Int, itemnetbanking.Rows[i]["sq_contasapagar"] );
                        acessoDados._ixvivexAddParametro( "@dt_anocontasapagar", SqlDbType.VarChar, itemnetbanking.Rows[i]["dt_anocontasapagar"] );
                        acessoDados._ixvivexAddParametro( "@dt_anocontasapagaranterior", SqlDbType.VarChar, itemnetbanking.Rows[i]["dt_anocontasapagaranterior"] );
                        acessoDados._ixvivexAddParametro( "@vl_desconto", SqlDbType.Float, itemnetbanking.Rows[i]["vl_desconto"] );
                        acessoDados._ixvivexAddParametro( "@nu_cnpjretencao", SqlDbType.VarChar, itemnetbanking.Rows[i]["nu_cnpjretencao"] );
                        acessoDados._ixvivexAddParametro( "@fl_autorizadosolicitacao", SqlDbType.Bit, itemnetbanking.Rows[i]["fl_autorizadosolicitacao"] );
                        acessoDados._ixvivexAddParametro( "@sq_liquidacao", SqlDbType.Int, itemnetbanking.Rows[i]["sq_liquidacao"] );
                        acessoDados._ixvivexAddParametro( "@nu_contacorrentedestino", SqlDbType.VarChar, itemnetbanking.Rows[i]["nu_contacorrentedestino"] );
                        acessoDados._ixvivexAddParametro( "@dt_anorp", SqlDbType.VarChar, itemnetbanking.Rows[i]["dt_anorp"] );
                        acessoDados._ixvivexAddParametro( "@cd_contaretencao", SqlDbType.VarChar, itemnetbanking.Rows[i]["cd_contaretencao"] );
                        acessoDados._ixvivexAddParametro( "@cd_fonteretencao", SqlDbType.VarChar, itemnetbanking.Rows[i]["cd_fonteretencao"] );
                        acessoDados._ixvivexAddParametro( "@vl_pagamento", SqlDbType.Float, itemnetbanking.Rows[i]["vl_pagamento"] );
                        acessoDados._ixvivexAddParametro( "@sq_contasapagaranterior", SqlDbType.Int, itemnetbanking.Rows[i]["sq_contasapagaranterior"] );
                        acessoDados._ixvivexAddParametro( "@fl_compensado", SqlDbType.Bit, itemnetbanking.Rows[i]["fl_compensado"] );
                        acessoDados._ixvivexAddParametro( "@fl_transferir", SqlDbType.Bit, itemnetbanking.Rows[i]["fl_transferir"] );
                        acessoDados._ixvivexAddParametro( "@vl_juros", SqlDbType.Float, itemnetbanking.Rows[i]["vl_juros"] );
                        acessoDados._ixvivexAddParametro("@nu_tipooperacao", SqlDbType.VarChar, itemnetbanking.Rows[i]["nu_tipooperacao"] );
                        acessoDados._ixvivexExecProcedure("dbo.pi_netbanking_item_netbanking");
                    }
                }

                // Runs after the item loop, so the new sequence and all items already exist in the
                // same transaction when the handler sees them.
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(acessoDados, this);
                }

                // The commit happens before the log write, so a logging failure surfaces as an
                // exception even though the data is already committed.
                acessoDados.FinalizarTransacao();
                
                GravarLogEvento(Evento.Insert);
                
            }
            catch (Exception e)
            {
                // Callers receive a plain Exception that carries only the message text, so they
                // can tell failures apart only by that text. ProcessarItens depends on exactly
                // this when it inspects the message.
                throw new Exception(e.Message);
            }
            finally
            {
                // Runs on success and on failure, and also when the data access object came from
                // the caller.
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Updates the header through pa_Netbanking with every column, then brings the item rows in
        /// line with the table held in ItemNetbanking. All of this happens in one transaction and
        /// ends with an Update log entry.
        /// </summary>
        public void Atualizar()
        {
            clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.SQLServer);
            try
            {
                acessoDados.IniciarTransacao();                
                acessoDados._ixvivexAddParametro("@dt_emissao", System.Data.SqlDbType.DateTime, dtEmissao);
                acessoDados._ixvivexAddParametro("@cd_agencia", System.Data.SqlDbType.VarChar, cdAgencia);
                acessoDados._ixvivexAddParametro("@dt_anomes", System.Data.SqlDbType.VarChar, dtAnomes);
                acessoDados._ixvivexAddParametro("@nu_cpfalteracao", System.Data.SqlDbType.VarChar, nuCpfalteracao);
                acessoDados._ixvivexAddParametro("@dt_solicitacao", System.Data.SqlDbType.DateTime, dtSolicitacao);
                acessoDados._ixvivexAddParametro("@ds_observacaosolicitacao", System.Data.SqlDbType.VarChar, dsObservacaosolicitacao);
                acessoDados._ixvivexAddParametro("@dt_autorizacaorepasse", System.Data.SqlDbType.DateTime, dtAutorizacaorepasse);
                acessoDados._ixvivexAddParametro("@dt_anonetbankingsuperior", System.Data.SqlDbType.Char, dtAnonetbankingsuperior);
                acessoDados._ixvivexAddParametro("@sq_netbankingsuperior", System.Data.SqlDbType.Int, sqNetbankingsuperior);
                acessoDados._ixvivexAddParametro("@sq_netbanking", System.Data.SqlDbType.Int, sqNetbanking);
                acessoDados._ixvivexAddParametro("@dt_compensacao", System.Data.SqlDbType.DateTime, dtCompensacao);
                acessoDados._ixvivexAddParametro("@fl_aprovado", System.Data.SqlDbType.Bit, flAprovado);
                acessoDados._ixvivexAddParametro("@cd_banco", System.Data.SqlDbType.VarChar, cdBanco);
                acessoDados._ixvivexAddParametro("@nu_contacorrente", System.Data.SqlDbType.VarChar, nuContacorrente);
                acessoDados._ixvivexAddParametro("@ds_netbanking", System.Data.SqlDbType.VarChar, dsNetbanking);
                acessoDados._ixvivexAddParametro("@nu_cpfcriacao", System.Data.SqlDbType.VarChar, nuCpfcriacao);
                acessoDados._ixvivexAddParametro("@fl_remessa", System.Data.SqlDbType.Bit, flRemessa);
                acessoDados._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
                acessoDados._ixvivexAddParametro("@dt_envio", System.Data.SqlDbType.DateTime, dtEnvio);
                acessoDados._ixvivexAddParametro("@nu_solicitacao", System.Data.SqlDbType.Int, nuSolicitacao);
                acessoDados._ixvivexAddParametro("@fl_bloqueiosolicitacao", System.Data.SqlDbType.Bit, flBloqueiosolicitacao);
                acessoDados._ixvivexAddParametro("@nu_autorizacaorepasse", System.Data.SqlDbType.Int, nuAutorizacaorepasse);

                // Header update runs before any item change. The item procedures below reuse the
                // same transaction, so a failing item call stops the method before
                // FinalizarTransacao is reached.
                acessoDados._ixvivexExecProcedure("dbo.pa_Netbanking");
                
                if (itemnetbanking != null)
                {
                    // The baseline is whatever table was last stored in the cache under
                    // "item_netbanking". getItemNetbanking, its search overload,
                    // getItemNetbankingCompleto and getItemNetbankingSolicitacaoRepasse all write
                    // that entry. Whichever of them ran last, for whatever header, decides which
                    // rows count as removed, changed or inserted. Load this header's items before
                    // editing them and calling Atualizar.
                    DifferenceTable diffItemNetBanking = DifferenceTable.Compare<Netbanking>(CacheDataTable.Instance.getCacheTable("item_netbanking"), itemnetbanking);

                    // Deletes run first, then updates, then inserts. Each delete takes its key
                    // from the removed row itself, so the row must still carry nu_cnpj, dt_ano,
                    // sq_netbanking and sq_itemnetbanking values.
                    for (int i = 0; i < diffItemNetBanking.RemovedRows.Rows.Count; i++)
                    {
                        acessoDados.Parametros.Clear();
                        acessoDados._ixvivexAddParametro("@sq_netbanking", System.Data.SqlDbType.Int, diffItemNetBanking.RemovedRows.Rows[i]["sq_netbanking"]);
                        acessoDados._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, diffItemNetBanking.RemovedRows.Rows[i]["nu_cnpj"]);
                        acessoDados._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, diffItemNetBanking.RemovedRows.Rows[i]["dt_ano"]);
                        acessoDados._ixvivexAddParametro("@sq_itemnetbanking", System.Data.SqlDbType.Int, diffItemNetBanking.RemovedRows.Rows[i]["sq_itemnetbanking"]);
                        acessoDados._ixvivexExecProcedure("dbo.pe_netbanking_item_netbanking");
                    }

                    // Changed rows are sent whole, with their key again read from the row.
                    // Parameters are cleared before each row so no value from the previous row
                    // carries over.
                    for (int i = 0; i < diffItemNetBanking.ChangedRows.Rows.Count; i++)
                    {
                        acessoDados.Parametros.Clear();
                        acessoDados._ixvivexAddParametro("@tp_itempagamento", System.Data.SqlDbType.VarChar, diffItemNetBanking.ChangedRows.Rows[i]["tp_itempagamento"]);
                        acessoDados._ixvivexAddParametro("@tp_status", System.Data.SqlDbType.Char, diffItemNetBanking.ChangedRows.Rows[i]["tp_status"]);
                        acessoDados._ixvivexAddParametro("@cd_bancodestino", System.Data.SqlDbType.VarChar, diffItemNetBanking.ChangedRows.Rows[i]["cd_bancodestino"]);
                        acessoDados._ixvivexAddParametro("@cd_agenciadestino", System.Data.SqlDbType.VarChar, diffItemNetBanking.ChangedRows.Rows[i]["cd_agenciadestino"]);
                        acessoDados._ixvivexAddParametro("@tp_restosapagar", System.Data.SqlDbType.Char, diffItemNetBanking.ChangedRows.Rows[i]["tp_restosapagar"]);
                        acessoDados._ixvivexAddParametro("@nu_rp", System.Data.SqlDbType.Int, diffItemNetBanking.ChangedRows.Rows[i]["nu_rp"]);
                        acessoDados._ixvivexAddParametro("@nu_liqrp", System.Data.SqlDbType.Int, diffItemNetBanking.ChangedRows.Rows[i]["nu_liqrp"]);
                        acessoDados._ixvivexAddParametro("@sg_uf", System.Data.SqlDbType.VarChar, diffItemNetBanking.ChangedRows.Rows[i]["sg_uf"]);
                        acessoDados._ixvivexAddParametro("@sq_contasapagar", System.Data.SqlDbType.Int, diffItemNetBanking.ChangedRows.Rows[i]["sq_contasapagar"]);
                        acessoDados._ixvivexAddParametro("@dt_anocontasapagar", System.Data.SqlDbType.VarChar, diffItemNetBanking.ChangedRows.Rows[i]["dt_anocontasapagar"]);
                        acessoDados._ixvivexAddParametro("@dt_anocontasapagaranterior", System.Data.SqlDbType.VarChar, diffItemNetBanking.ChangedRows.Rows[i]["dt_anocontasapagaranterior"]);
                        acessoDados._ixvivexAddParametro("@vl_desconto", System.Data.SqlDbType.Float, diffItemNetBanking.ChangedRows.Rows[i]["vl_desconto"]);
                        acessoDados._ixvivexAddParametro("@nu_cnpjretencao", System.Data.SqlDbType.VarChar, diffItemNetBanking.ChangedRows.Rows[i]["nu_cnpjretencao"]);
                        acessoDados._ixvivexAddParametro("@fl_autorizadosolicitacao", System.Data.SqlDbType.Bit, diffItemNetBanking.ChangedRows.Rows[i]["fl_autorizadosolicitacao"]);
                        acessoDados._ixvivexAddParametro("@sq_netbanking", System.Data.SqlDbType.Int, diffItemNetBanking.ChangedRows.Rows[i]["sq_netbanking"]);
                        acessoDados._ixvivexAddParametro("@sq_liquidacao", System.Data.SqlDbType.Int, diffItemNetBanking.ChangedRows.Rows[i]["sq_liquidacao"]);
                        acessoDados._ixvivexAddParametro("@nu_contacorrentedestino", System.Data.SqlDbType.VarChar, diffItemNetBanking.ChangedRows.Rows[i]["nu_contacorrentedestino"]);
                        acessoDados._ixvivexAddParametro("@dt_anorp", System.Data.SqlDbType.VarChar, diffItemNetBanking.ChangedRows.Rows[i]["dt_anorp"]);
                        acessoDados._ixvivexAddParametro("@cd_contaretencao", System.Data.SqlDbType.VarChar, diffItemNetBanking.ChangedRows.Rows[i]["cd_contaretencao"]);
                        acessoDados._ixvivexAddParametro("@cd_fonteretencao", System.Data.SqlDbType.VarChar, diffItemNetBanking.ChangedRows.Rows[i]["cd_fonteretencao"]);
                        acessoDados._ixvivexAddParametro("@vl_pagamento", System.Data.SqlDbType.Float, diffItemNetBanking.ChangedRows.Rows[i]["vl_pagamento"]);
                        acessoDados._ixvivexAddParametro("@sq_contasapagaranterior", System.Data.SqlDbType.Int, diffItemNetBanking.ChangedRows.Rows[i]["sq_contasapagaranterior"]);
                        acessoDados._ixvivexAddParametro("@fl_compensado", System.Data.SqlDbType.Bit, diffItemNetBanking.ChangedRows.Rows[i]["fl_compensado"]);
                        acessoDados._ixvivexAddParametro("@fl_transferir", System.Data.SqlDbType.Bit, diffItemNetBanking.ChangedRows.Rows[i]["fl_transferir"]);
                        acessoDados._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, diffItemNetBanking.ChangedRows.Rows[i]["nu_cnpj"]);
                        acessoDados._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, diffItemNetBanking.ChangedRows.Rows[i]["dt_ano"]);
                        acessoDados._ixvivexAddParametro("@sq_itemnetbanking", System.Data.SqlDbType.Int, diffItemNetBanking.ChangedRows.Rows[i]["sq_itemnetbanking"]);
                        acessoDados._ixvivexAddParametro("@vl_juros", System.Data.SqlDbType.Float, diffItemNetBanking.ChangedRows.Rows[i]["vl_juros"]);
                        acessoDados._ixvivexAddParametro("@nu_tipooperacao", System.Data.SqlDbType.VarChar, diffItemNetBanking.ChangedRows.Rows[i]["nu_tipooperacao"]);
                        acessoDados._ixvivexExecProcedure("dbo.pa_netbanking_item_netbanking");
                    }

                    // New rows are linked to this object's key. Any key values in the row are
                    // ignored, as in Inserir, and the item sequence is left for the insert
                    // procedure to assign.
                    for (int i = 0; i < diffItemNetBanking.InsertedRows.Rows.Count; i++)
                    {
                        acessoDados.Parametros.Clear();
                        acessoDados._ixvivexAddParametro( "@sq_netbanking", SqlDbType.Int, sqNetbanking );
                        acessoDados._ixvivexAddParametro( "@nu_cnpj", SqlDbType.VarChar, nuCnpj );
                        acessoDados._ixvivexAddParametro( "@dt_ano", SqlDbType.VarChar, dtAno );
                        acessoDados._ixvivexAddParametro( "@tp_itempagamento", SqlDbType.VarChar, diffItemNetBanking.InsertedRows.Rows[i]["tp_itempagamento"] );
                        acessoDados._ixvivexAddParametro( "@tp_status", SqlDbType.Char, diffItemNetBanking.InsertedRows.Rows[i]["tp_status"] );
                        acessoDados._ixvivexAddParametro( "@cd_bancodestino", SqlDbType.VarChar, diffItemNetBanking.InsertedRows.Rows[i]["cd_bancodestino"] );
                        acessoDados._ixvivexAddParametro( "@cd_agenciadestino", SqlDbType.VarChar, diffItemNetBanking.InsertedRows.Rows[i]["cd_agenciadestino"] );
                        acessoDados._ixvivexAddParametro( "@tp_restosapagar", SqlDbType.Char, diffItemNetBanking.InsertedRows.Rows[i]["tp_restosapagar"] );
                        acessoDados._ixvivexAddParametro( "@nu_rp", SqlDbType.Int, diffItemNetBanking.InsertedRows.Rows[i]["nu_rp"] );
                        acessoDados._ixvivexAddParametro( "@nu_liqrp", SqlDbType.Int, diffItemNetBanking.InsertedRows.Rows[i]["nu_liqrp"] );
                        acessoDados._ixvivexAddParametro( "@sg_uf", SqlDbType.VarChar, diffItemNetBanking.InsertedRows.Rows[i]["sg_uf"] );
                        acessoDados._ixvivexAddParametro( "@sq_contasapagar", SqlDbType.Int, diffItemNetBanking.InsertedRows.Rows[i]["sq_contasapagar"] );
                        acessoDados._ixvivexAddParametro( "@dt_anocontasapagar", SqlDbType.VarChar, diffItemNetBanking.InsertedRows.Rows[i]["dt_anocontasapagar"] );
                        acessoDados._ixvivexAddParametro( "@dt_anocontasapagaranterior", SqlDbType.VarChar, diffItemNetBanking.InsertedRows.Rows[i]["dt_anocontasapagaranterior"] );
                        acessoDados._ixvivexAddParametro( "@vl_desconto", SqlDbType.Float, diffItemNetBanking.InsertedRows.Rows[i]["vl_desconto"] );
                        acessoDados._ixvivexAddParametro( "@nu_cnpjretencao", SqlDbType.VarChar, diffItemNetBanking.InsertedRows.Rows[i]["nu_cnpjretencao"] );
                        acessoDados._ixvivexAddParametro( "@fl_autorizadosolicitacao", SqlDbType.Bit, diffItemNetBanking.InsertedRows.Rows[i]["fl_autorizadosolicitacao"] );
                        acessoDados._ixvivexAddParametro( "@sq_liquidacao", SqlDbType.Int, diffItemNetBanking.InsertedRows.Rows[i]["sq_liquidacao"] );
                        acessoDados._ixvivexAddParametro( "@nu_contacorrentedestino", SqlDbType.VarChar, diffItemNetBanking.InsertedRows.Rows[i]["nu_contacorrentedestino"] );
                        acessoDados._ixvivexAddParametro( "@dt_anorp", SqlDbType.VarChar, diffItemNetBanking.InsertedRows.Rows[i]["dt_anorp"] );
                        acessoDados._ixvivexAddParametro( "@cd_contaretencao", SqlDbType.VarChar, diffItemNetBanking.InsertedRows.Rows[i]["cd_contaretencao"] );
                        acessoDados._ixvivexAddParametro( "@cd_fonteretencao", SqlDbType.VarChar, diffItemNetBanking.InsertedRows.Rows[i]["cd_fonteretencao"] );
                        acessoDados._ixvivexAddParametro( "@vl_pagamento", SqlDbType.Float, diffItemNetBanking.InsertedRows.Rows[i]["vl_pagamento"] );
                        acessoDados._ixvivexAddParametro( "@sq_contasapagaranterior", SqlDbType.Int, diffItemNetBanking.InsertedRows.Rows[i]["sq_contasapagaranterior"] );
                        acessoDados._ixvivexAddParametro( "@fl_compensado", SqlDbType.Bit, diffItemNetBanking.InsertedRows.Rows[i]["fl_compensado"] );
                        acessoDados._ixvivexAddParametro( "@fl_transferir", SqlDbType.Bit, diffItemNetBanking.InsertedRows.Rows[i]["fl_transferir"] );
                        acessoDados._ixvivexAddParametro( "@vl_juros", SqlDbType.Float, diffItemNetBanking.InsertedRows.Rows[i]["vl_juros"] );
                        acessoDados._ixvivexAddParametro("@nu_tipooperacao", SqlDbType.VarChar, diffItemNetBanking.InsertedRows.Rows[i]["nu_tipooperacao"] );
                        acessoDados._ixvivexExecProcedure("dbo.pi_netbanking_item_netbanking");
                    }
                }
                
                // Commit comes only after all three item passes have succeeded.
                acessoDados.FinalizarTransacao();
                GravarLogEvento(Evento.Update);
                
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Deletes the header through pe_Netbanking using the three key fields. Unlike the insert
        /// and update methods, no transaction is started here and the default clsAcessoDados
        /// constructor is used when none was assigned.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
                acessoDados._ixvivexAddParametro("@sq_netbanking", System.Data.SqlDbType.Int, sqNetbanking);
                acessoDados._ixvivexExecProcedure("dbo.pe_Netbanking");
                GravarLogEvento(Evento.Delete);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Loads this header's items and stores the result in the shared cache under
        /// "item_netbanking". Atualizar and AtualizarCompleto later compare the edited table
        /// against that cached copy.
        /// </summary>
        public DataTable getItemNetbanking()
        {
            try
            {
                clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@sq_netbanking", System.Data.SqlDbType.Int, sqNetbanking);
                acessoDados._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
                DataTable dtbResultado = acessoDados._ixvivexGetDataTable("dbo.pc_Netbanking_Item_netbanking");
                // The name matches the cache key and the TableName declared on ItemNetbanking, so
                // tables taken from the cache or bound by name refer to the same thing.
                dtbResultado.TableName = "item_netbanking";
                CacheDataTable.Instance.Add("item_netbanking", dtbResultado);
                return dtbResultado;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }


        public DataTable getItemNetbanking(string busca)
        {
            try
            {
                clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                acessoDados._ixvivexAddParametro("@sq_netbanking", System.Data.SqlDbType.Int, sqNetbanking);
                acessoDados._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
                DataTable dtbResultado = acessoDados._ixvivexGetDataTable("dbo.pc_Netbanking_Item_netbanking");
                dtbResultado.TableName = "item_netbanking";
                CacheDataTable.Instance.Add("item_netbanking", dtbResultado);
                return dtbResultado;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }


        public static bool Existe(Hashtable keys)
        {
            bool exists = false;
            if (keys.Count > 0)
            {
				clsAcessoDados acessoDados = new clsAcessoDados();
                foreach (object chave in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + chave.ToString(), keys[chave].ToString());
                }

                // The procedure's return value comes back through this parameter. The result is
                // true only when its text is exactly "1", and any other value, including 0, gives
                // false.
                acessoDados._ixvivexAddParametro( "ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                acessoDados._ixvivexExecProcedure("dbo.pc_Netbanking_Existe");
                exists = (acessoDados.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false;
            }
            return exists;
        }

        /// <summary>
        /// Passes only the search text to pc_Netbanking. The overload below adds key filters to the
        /// same procedure.
        /// </summary>
        public static DataTable Consultar( string busca )
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca );
                return acessoDados._ixvivexGetDataTable( "dbo.pc_Netbanking" );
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
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object chave in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + chave.ToString(), keys[chave].ToString());
                }
                return acessoDados._ixvivexGetDataTable( "dbo.pc_Netbanking" );
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns an open SqlDataReader. Nothing here closes it, so the caller owns it and must
        /// close it once it has finished reading.
        /// </summary>
        public static SqlDataReader ConsultarReader( string busca)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataReader( "dbo.pc_Netbanking" );
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same as the previous overload with the key filters added as parameters. The returned
        /// reader is also left open for the caller.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object chave in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@"+chave.ToString(), keys[chave].ToString());
                }
                return acessoDados._ixvivexGetDataReader("dbo.pc_Netbanking");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        //Consultar NetBanking Completo (Todos os registros)
        public DataTable getItemNetbankingCompleto()
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
                acessoDados._ixvivexAddParametro("@sq_netbanking", System.Data.SqlDbType.Int, sqNetbanking);
                DataTable dtbResultado = acessoDados._ixvivexGetDataTable("dbo.pd_ConsNetbanking_Item_netbanking");
                dtbResultado.TableName = "item_netbanking";
                CacheDataTable.Instance.Add("item_netbanking", dtbResultado);
                return dtbResultado;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }


        /// <summary>
        /// Items are selected by request number instead of header sequence. The result still
        /// overwrites the "item_netbanking" cache, so calling this between getItemNetbanking and
        /// Atualizar changes what the update compares against.
        /// </summary>
        public DataTable getItemNetbankingSolicitacaoRepasse()
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
                acessoDados._ixvivexAddParametro("@nu_solicitacao", System.Data.SqlDbType.Int, nuSolicitacao);
                DataTable dtbResultado = acessoDados._ixvivexGetDataTable("dbo.pd_Contabilidade_Consultar_ItensSolicitacaoRepasse ");
                dtbResultado.TableName = "item_netbanking";
                CacheDataTable.Instance.Add("item_netbanking", dtbResultado);
                return dtbResultado;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        //Consultar Completo (Todos os registros)
        public static DataTable ConsultarCompleto(Hashtable keys, string busca)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object chave in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + chave.ToString(), keys[chave].ToString());
                }
                return acessoDados._ixvivexGetDataTable("dbo.pd_ConsNetbanking");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        //Alterar Status de Remessa
        public static void AlterarStatusRemessa(string nuCnpj, string dtAno, int sqNetbanking, int flStatus)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                acessoDados._ixvivexAddParametro("@sq_netbanking", SqlDbType.Int, sqNetbanking);
                acessoDados._ixvivexAddParametro("@fl_status", SqlDbType.Bit, flStatus);
                acessoDados._ixvivexExecProcedure("dbo.pd_Netbanking_AlterarStatusRemessa");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        //Método respónsavel por exportar a Ordem Bancária para um arquivo texto, utilizando o registro NTO, 
        //o arquivo para ser exportado deve respeitar o padrão NTO usado pelo Banco do Brasil.
        public static void ExportarNetbanking(string nuCnpj, string dtAno, int sqNetbanking, string path)
        {
            var build = new StringBuilder();
            SqlDataReader reader = null;
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@nucnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dtano", System.Data.SqlDbType.VarChar, dtAno);
                acessoDados._ixvivexAddParametro("@sqnetbanking", System.Data.SqlDbType.VarChar, sqNetbanking);

                // The procedure's parameter names here have no underscores (@nucnpj, @dtano,
                // @sqnetbanking). They differ from the other calls in this class and must match
                // the procedure exactly.
                reader = acessoDados._ixvivexGetDataReader("dbo.pd_Netbanking_Remessa");

                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        build.AppendLine(reader["registro"].ToString());
                    }
                }

                // Only trims unused buffer space. It has no effect on the text written.
                build.Capacity = build.Length;

                String FileContent = build.ToString();

                // The sequence is zero-padded to five digits, so 42 gives path +
                // "\Netbanking_00042.txt". A path that already ends in a backslash produces a
                // doubled separator. Values above 99999 simply print all their digits.
                String NomeArquivoTxt = path + "\\Netbanking_" + sqNetbanking.ToString("00000") + ".txt";

                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                // Any previous export for the same sequence is deleted and written again, so
                // repeated exports keep only the latest content.
                if (File.Exists(NomeArquivoTxt))
                {
                    File.Delete(NomeArquivoTxt);
                }

                // ASCII encoding writes every character outside the 7-bit range as '?'. Any
                // accented text coming from the procedure will not survive in the file.
                StreamWriter Gravar = new StreamWriter(NomeArquivoTxt, false, Encoding.ASCII); 
                Gravar.Write(FileContent);
                Gravar.Close();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                // The reader is closed whether the file was written or not. The check avoids
                // closing it twice, and also covers the case where the procedure call itself
                // failed and left the reader null.
                if (reader != null && !reader.IsClosed)
                {
                    reader.Close();
                }
            }
        }

        /// <summary>
        /// Raised once per item cancelled, with the total row count and the 1-based position. This
        /// lets a UI drive a progress bar while the transaction is still open.
        /// </summary>
        public event ItemCanceladoEventHandler ItemCancelado;

        public delegate void ItemCanceladoEventHandler(ProgressBarEventArgs l);

        /// <summary>
        /// Cancels every row in ItemNetbanking, one procedure call per row, inside a single
        /// transaction on a new connection, ignoring AcessoDados. ProcessarItens also calls it
        /// after trimming the table down to the failing item. With three rows, ItemCancelado
        /// receives (3,1), (3,2) and (3,3) before the commit.
        /// </summary>
        public void CancelarItens()    {
            clsAcessoDados acessoDados = new clsAcessoDados(clsAcessoDados.Conexao.SQLServer);
            try {
                acessoDados.IniciarTransacao();
                for (int i = 0; i < itemnetbanking.Rows.Count; i++) {
                    acessoDados.Parametros.Clear();
                    acessoDados._ixvivexAddParametro("@sq_netbanking", SqlDbType.Int, sqNetbanking);
                    acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    // The item key and its current tp_status are read from each row. The header
                    // key comes from this object, so the rows must belong to the header held here.
                    acessoDados._ixvivexAddParametro("@sq_itemNetBanking", SqlDbType.Int, itemnetbanking.Rows[i]["sq_itemNetBanking"]);
                    acessoDados._ixvivexAddParametro("@tp_status", SqlDbType.VarChar, itemnetbanking.Rows[i]["tp_status"]);
                    acessoDados._ixvivexExecProcedure("dbo.pd_NetBankingCancelarItem");
                    if (ItemCancelado != null) {
                        ItemCancelado(new ProgressBarEventArgs(itemnetbanking.Rows.Count, i + 1));
                    }
                }
                // Progress events have already fired for every row by this point. A failure at
                // commit can therefore follow a complete progress report.
                acessoDados.FinalizarTransacao();
                GravarLogEvento(Evento.Update);   
            }
            catch (Exception e) {
                throw new Exception(e.Message);
            }
            finally {
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Shared progress event. ProcessarItens and DesfazerItens both raise it, each with total
        /// rows and a 1-based position.
        /// </summary>
        public event ItemProcessadoEventHandler ItemProcessado;

        /// <summary>
        /// Raised only by ProcessarItens, after it has recognised a specific failure message and
        /// cancelled the failing item. It carries the exception type, the item sequence and a
        /// hashtable holding nu_empenho and nu_liquidacao as strings.
        /// </summary>
        public event ExceptionItemProcessadoEventHandler ExceptionItemProcessado;

        public delegate void ItemProcessadoEventHandler( ProgressBarEventArgs l );

        public delegate void ExceptionItemProcessadoEventHandler(ExceptionType exceptionType, Int32 sqItemNetBanking, Hashtable ht);

        /// <summary>
        /// ItemAlterado is declared as equal to SaldoInsuficienteNaLiquidacao. Both names share the
        /// underlying value 0, so comparisons and switch cases cannot tell them apart.
        /// </summary>
        public enum ExceptionType
        {
            SaldoInsuficienteNaLiquidacao,
            ItemAlterado = SaldoInsuficienteNaLiquidacao
        }

        //adicionado o campo data de compensação na tabela Netbanking, assim ele é injetado na procedure para poder atualizar o itemNetbanking correspondente 
        public void ProcessarItens()    {
            
            // Holds the exception message so the finally block can inspect it after the rethrow.
            // It stays empty on success, which keeps the recovery code from running.
            var typeSelected = string.Empty;
            // Set from each row's sq_itemNetBanking just before that row's procedure call. When
            // the procedure fails, it therefore names the item that failed, and the recovery block
            // keeps exactly that item.
            int itemnetBankingSelected = 0;

            // Always a new SQL Server connection, ignoring AcessoDados, so processing never joins
            // a caller's transaction.
            clsAcessoDados acessoDados = new clsAcessoDados(clsAcessoDados.Conexao.SQLServer);
            
            try {
                
                acessoDados.IniciarTransacao();
                
                for (int i = 0; i < itemnetbanking.Rows.Count; i++)
                {
                    acessoDados.Parametros.Clear();
                    acessoDados._ixvivexAddParametro("@sq_netbanking", SqlDbType.Int, sqNetbanking);
                    acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    // The header's compensation date goes with every item. That lets the
                    // processing procedure update each item with the same date, and a null
                    // DtCompensacao is sent as a null parameter.
                    acessoDados._ixvivexAddParametro("@dt_compensacao", SqlDbType.DateTime, dtCompensacao);
                    itemnetBankingSelected = Convert.ToInt32(itemnetbanking.Rows[i]["sq_itemNetBanking"].ToString());
                    acessoDados._ixvivexAddParametro("@sq_itemNetBanking", SqlDbType.Int, itemnetBankingSelected);
                    acessoDados._ixvivexAddParametro("@tp_status", SqlDbType.VarChar, itemnetbanking.Rows[i]["tp_status"]);
                    acessoDados._ixvivexExecProcedure("dbo.pd_NetBankingProcessarItem");
                    if (ItemProcessado != null)
                    {
                        // Progress is reported after each successful item call. A run that fails
                        // on the third of five rows has already reported positions 1 and 2.
                        ItemProcessado(new ProgressBarEventArgs(itemnetbanking.Rows.Count, i + 1));
                    }
                }
                acessoDados.FinalizarTransacao();
                GravarLogEvento(Evento.Update);
            }
            catch (Exception e) {
                // The message is stored before rethrowing, because the finally block runs
                // afterwards and needs the text to decide on recovery.
                typeSelected = e.Message;
                throw new Exception(e.Message);
            }
            finally {
                // The processing connection is closed before recovery starts. CancelarItens then
                // opens its own connection and transaction, so the cancellation does not depend on
                // the failed one.
                acessoDados.FecharConexao();

                //exceção para restrições de quando a conta vinculada ao fornecedor
                //não possui saldo com a Natureza de despesas vinculada ao pagamento realizado (folha de pagamento)
                if (!String.IsNullOrEmpty(typeSelected) && ExceptionItemProcessado != null)
                {

                    // Only this specific message triggers recovery. Any other failure text skips
                    // it, and the rethrown exception continues to the caller.
                    if (typeSelected.IndexOf("Não existe Saldo a Pagar para a Liquidação") >= 0)
                    {
                        // The message is split on colons. For a message shaped like
                        // "...Liquidação: 15, Empenho: 7. ...", part 1 is " 15, Empenho" and part
                        // 2 is " 7. ...". That yields nu_liquidacao "15" and nu_empenho "7" after
                        // the comma, period and whitespace splits. With fewer than three parts an
                        // IndexOutOfRangeException is thrown from inside finally, and it replaces
                        // the exception being propagated.
                        String[] mensagemErro = typeSelected.Split(':');

                        //Separar o número da liquidação
                        String nuLiquidacao = mensagemErro[1].Split(',')[0].Trim();

                        //Separar o número do empenho
                        String nuEmpenho = mensagemErro[2].Split('.')[0].Trim();

                        Hashtable ht = new Hashtable();
                        ht["nu_empenho"] = nuEmpenho;
                        ht["nu_liquidacao"] = nuLiquidacao;

                        // Walks from the last row to the first, so deleting a row never shifts the
                        // index of a row still to be visited. Every row except the failing item is
                        // deleted, and the failing item's tp_status is set to "3".
                        for (var j = ItemNetbanking.Rows.Count - 1; j >= 0; j--)
                        {
                            if (ItemNetbanking.Rows[j]["sq_itemNetBanking"].ToString() != itemnetBankingSelected.ToString())
                            {
                                ItemNetbanking.Rows[j].Delete();
                            }
                            else
                            {
                                ItemNetbanking.Rows[j]["tp_status"] = "3";
                            }
                        }

                        // Makes the deletions final so the Deleted rows leave the Rows collection.
                        // Without this, CancelarItens would still iterate over them and reading
                        // their columns would throw DeletedRowInaccessibleException. The caller's
                        // ItemNetbanking table now holds only the failing row.
                        ItemNetbanking.AcceptChanges();

                        // Cancels just the remaining row. If this call throws, the handler below
                        // is never raised and the new exception replaces the original one.
                        CancelarItens();

                        // Subscribers learn which item failed and which liquidation and commitment
                        // numbers the message named. After this the original exception continues
                        // to propagate to the caller.
                        ExceptionItemProcessado(ExceptionType.SaldoInsuficienteNaLiquidacao, itemnetBankingSelected, ht);

                    }
                }
            }
        }

        /// <summary>
        /// Runs pd_NetBankingDesfazerItem for every row in ItemNetbanking in one transaction on a
        /// new connection. It reports progress through ItemProcessado, the same event as
        /// processing. Unlike ProcessarItens, no recovery step follows a failure.
        /// </summary>
        public void DesfazerItens()    {

            var typeSelected = string.Empty;
            int itemnetBankingSelected = 0;

            clsAcessoDados acessoDados = new clsAcessoDados(clsAcessoDados.Conexao.SQLServer);
            
            try {

                acessoDados.IniciarTransacao();

                for (int i = 0; i < itemnetbanking.Rows.Count; i++)
                {
                    acessoDados.Parametros.Clear();
                    acessoDados._ixvivexAddParametro("@sq_netbanking", SqlDbType.Int, sqNetbanking);
                    acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    itemnetBankingSelected = Convert.ToInt32(itemnetbanking.Rows[i]["sq_itemNetBanking"].ToString());
                    acessoDados._ixvivexAddParametro("@sq_itemNetBanking", SqlDbType.Int, itemnetBankingSelected);
                    // Only the item key is sent, without tp_status or a compensation date, so the
                    // procedure works from the stored item alone.
                    acessoDados._ixvivexExecProcedure("dbo.pd_NetBankingDesfazerItem");
                    if (ItemProcessado != null)
                    {
                        ItemProcessado(new ProgressBarEventArgs(itemnetbanking.Rows.Count, i + 1));
                    }
                }
                acessoDados.FinalizarTransacao();
                GravarLogEvento(Evento.Update);

            }
            catch (Exception e)
            {
                typeSelected = e.Message;
                throw new Exception(e.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Lists sent batches for the whole CNPJ and year. SqNetbanking is not passed, and the
        /// result is not cached.
        /// </summary>
        public DataTable ConsultaRemessasEnviadas()    {
            try {
                clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
                DataTable dtbResultado = acessoDados._ixvivexGetDataTable("dbo.pd_Netbanking_ConsRemessasEnviadas");
                return dtbResultado;
            }
            catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Every parameter comes from the hashtable. Unlike Existe, an empty hashtable still calls
        /// the procedure, with no parameters at all.
        /// </summary>
        public static DataTable RetencaoApagar(Hashtable keys)    {
            try {
                clsAcessoDados acessoDados = new clsAcessoDados();
                foreach (object chave in keys.Keys) {
                    acessoDados._ixvivexAddParametro("@" + chave.ToString(), keys[chave].ToString());
                }
                return acessoDados._ixvivexGetDataTable("dbo.pd_ConsRetencaoApagar");
            }
            catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns whether the procedure reports an unprocessed order for the given process and
        /// item type. As a side effect, the order's sequence is stored in the static
        /// sq_netbankingNaoProcessado.
        /// </summary>
        public static bool ExisteItemNaoProcessado( string nuCnpj, string dtAno, string nuProcesso, string tpItemPagamento)    {
            try {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                acessoDados._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, nuProcesso);
                acessoDados._ixvivexAddParametro("@tp_itempagamento", SqlDbType.VarChar, tpItemPagamento);
                acessoDados._ixvivexAddParametro("@sq_netbankingNaoProcessado", SqlDbType.Int, ParameterDirection.Output);
                acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                acessoDados._ixvivexExecProcedure("dbo.pd_Netbanking_ExisteOrdemBancNaoProcessado");
				// This runs before the return value is read. If the procedure leaves the output
				// null, its empty text makes Convert.ToInt32 throw and no boolean is returned, so
				// the procedure must always assign it.
				sq_netbankingNaoProcessado = Convert.ToInt32(acessoDados.Parametros["@sq_netbankingNaoProcessado"].Value.ToString());
                return (acessoDados.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false;
            }
            catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// True only when the procedure's return value converts to the text "1". Used to check
        /// whether a batch was already generated for this header.
        /// </summary>
        public static bool RemessaGerada(string nuCnpj, string dtAno, int sqNetbanking)    {
            try {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                acessoDados._ixvivexAddParametro("@sq_netbanking", SqlDbType.Int, sqNetbanking);
                acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                acessoDados._ixvivexExecProcedure("dbo.pd_Netbanking_RemessaGerada");
                return (acessoDados.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false;
            }
            catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Like Inserir but sends only a subset of header columns. Dates of request, authorization
        /// and sending, the remittance and block flags, and the request and authorization numbers
        /// are left to the procedure. Item rows also omit fl_autorizadosolicitacao, and a blank
        /// operation type is defaulted.
        /// </summary>
        public void InserirCompleto()    {
            clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.SQLServer);
            try {
                acessoDados.IniciarTransacao();
                
                if (AntesDeInserir != null) {
                    AntesDeInserir(acessoDados, this);
                }

                acessoDados.Parametros.Clear();
                acessoDados._ixvivexAddParametro("@sq_netbanking", System.Data.SqlDbType.Int, ParameterDirection.Output); acessoDados.Parametros["@sq_netbanking"].Size=4;
                acessoDados._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
                acessoDados._ixvivexAddParametro("@dt_emissao", System.Data.SqlDbType.DateTime, dtEmissao);
                acessoDados._ixvivexAddParametro("@dt_compensacao", System.Data.SqlDbType.DateTime, dtCompensacao);
                acessoDados._ixvivexAddParametro("@fl_aprovado", System.Data.SqlDbType.Bit, flAprovado);
                acessoDados._ixvivexAddParametro("@cd_banco", System.Data.SqlDbType.VarChar, cdBanco);
                acessoDados._ixvivexAddParametro("@cd_agencia", System.Data.SqlDbType.VarChar, cdAgencia);
                acessoDados._ixvivexAddParametro("@nu_contacorrente", System.Data.SqlDbType.VarChar, nuContacorrente);
                acessoDados._ixvivexAddParametro("@ds_netbanking", System.Data.SqlDbType.VarChar, dsNetbanking);
                acessoDados._ixvivexAddParametro("@dt_anomes", System.Data.SqlDbType.VarChar, dtAnomes);
                acessoDados._ixvivexAddParametro("@nu_cpfcriacao", System.Data.SqlDbType.VarChar, nuCpfcriacao);
                acessoDados._ixvivexAddParametro("@nu_cpfalteracao", System.Data.SqlDbType.VarChar, nuCpfalteracao);
                acessoDados._ixvivexAddParametro("@sq_netbankingsuperior", System.Data.SqlDbType.Int, sqNetbankingsuperior);
                acessoDados._ixvivexAddParametro("@dt_anonetbankingsuperior", System.Data.SqlDbType.VarChar, dtAnonetbankingsuperior);

                acessoDados._ixvivexExecProcedure("dbo.pi_Netbanking");
                // The same output-parameter read as in Inserir. An empty output makes the
                // conversion throw before any item is written.
                sqNetbanking = Convert.ToInt32(acessoDados.Parametros["@sq_netbanking"].Value.ToString());
                if (itemnetbanking != null) {
                    for (int i = 0; i < itemnetbanking.Rows.Count; i++) {
                        acessoDados.Parametros.Clear();
                        acessoDados._ixvivexAddParametro( "@nu_cnpj", SqlDbType.VarChar, nuCnpj );
                        acessoDados._ixvivexAddParametro( "@dt_ano", SqlDbType.VarChar, dtAno );
                        acessoDados._ixvivexAddParametro( "@sq_netbanking", SqlDbType.Int, sqNetbanking );
                        acessoDados._ixvivexAddParametro( "@tp_itempagamento", SqlDbType.VarChar, itemnetbanking.Rows[i]["tp_itempagamento"] );
                        acessoDados._ixvivexAddParametro( "@tp_status", SqlDbType.Char, itemnetbanking.Rows[i]["tp_status"] );
                        acessoDados._ixvivexAddParametro( "@sq_liquidacao", SqlDbType.Int, itemnetbanking.Rows[i]["sq_liquidacao"] );
                        acessoDados._ixvivexAddParametro( "@cd_bancodestino", SqlDbType.VarChar, itemnetbanking.Rows[i]["cd_bancodestino"] );
                        acessoDados._ixvivexAddParametro( "@cd_agenciadestino", SqlDbType.VarChar, itemnetbanking.Rows[i]["cd_agenciadestino"] );
                        acessoDados._ixvivexAddParametro( "@nu_contacorrentedestino", SqlDbType.VarChar, itemnetbanking.Rows[i]["nu_contacorrentedestino"] );
                        acessoDados._ixvivexAddParametro( "@tp_restosapagar", SqlDbType.Char, itemnetbanking.Rows[i]["tp_restosapagar"] );
                        acessoDados._ixvivexAddParametro( "@nu_rp", SqlDbType.Int, itemnetbanking.Rows[i]["nu_rp"] );
                        acessoDados._ixvivexAddParametro( "@dt_anorp", SqlDbType.VarChar, itemnetbanking.Rows[i]["dt_anorp"] );
                        acessoDados._ixvivexAddParametro( "@nu_liqrp", SqlDbType.Int, itemnetbanking.Rows[i]["nu_liqrp"] );
                        acessoDados._ixvivexAddParametro( "@cd_contaretencao", SqlDbType.VarChar, itemnetbanking.Rows[i]["cd_contaretencao"] );
                        acessoDados._ixvivexAddParametro( "@sg_uf", SqlDbType.VarChar, itemnetbanking.Rows[i]["sg_uf"] );
                        acessoDados._ixvivexAddParametro( "@cd_fonteretencao", SqlDbType.VarChar, itemnetbanking.Rows[i]["cd_fonteretencao"] );
                        acessoDados._ixvivexAddParametro( "@vl_pagamento", SqlDbType.Float, itemnetbanking.Rows[i]["vl_pagamento"] );
                        acessoDados._ixvivexAddParametro( "@sq_contasapagar", SqlDbType.Int, itemnetbanking.Rows[i]["sq_contasapagar"] );
                        acessoDados._ixvivexAddParametro( "@dt_anocontasapagar", SqlDbType.VarChar, itemnetbanking.Rows[i]["dt_anocontasapagar"] );
                        acessoDados._ixvivexAddParametro( "@dt_anocontasapagaranterior", SqlDbType.VarChar, itemnetbanking.Rows[i]["dt_anocontasapagaranterior"] );
                        acessoDados._ixvivexAddParametro( "@sq_contasapagaranterior", SqlDbType.Int, itemnetbanking.Rows[i]["sq_contasapagaranterior"] );
                        acessoDados._ixvivexAddParametro( "@vl_desconto", SqlDbType.Float, itemnetbanking.Rows[i]["vl_desconto"] );
                        acessoDados._ixvivexAddParametro( "@vl_juros",SqlDbType.Float, itemnetbanking.Rows[i]["vl_juros"] );
                        // DBNull and "" both have empty ToString text, so a missing operation type
                        // is sent as "000". Any other value is passed through unchanged.
                        acessoDados._ixvivexAddParametro("@nu_tipooperacao", SqlDbType.VarChar, string.IsNullOrEmpty(itemnetbanking.Rows[i]["nu_tipooperacao"].ToString()) ? "000" : itemnetbanking.Rows[i]["nu_tipooperacao"] );
                        acessoDados._ixvivexAddParametro( "@nu_cnpjretencao", SqlDbType.VarChar, itemnetbanking.Rows[i]["nu_cnpjretencao"] );
                        acessoDados._ixvivexAddParametro( "@fl_transferir", SqlDbType.Bit, itemnetbanking.Rows[i]["fl_transferir"] );
                        acessoDados._ixvivexAddParametro( "@fl_compensado", SqlDbType.Bit, itemnetbanking.Rows[i]["fl_compensado"] );
                        acessoDados._ixvivexExecProcedure("dbo.pi_netbanking_item_netbanking");
                    }
                }
                if (DepoisDeInserir != null) {
                    DepoisDeInserir(acessoDados, this);
                }
                acessoDados.FinalizarTransacao();
                GravarLogEvento(Evento.Insert);            
            }
            catch (Exception e) {
                throw new Exception(e.Message);
            }
            finally {
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Updates the header through pd_Contabilidade_Alterar_Netbanking, sending fewer columns
        /// than Atualizar. It then applies removed, changed and inserted item rows against the
        /// cached "item_netbanking" baseline, in that order and in one transaction.
        /// </summary>
        public void AtualizarCompleto()    {
            clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.SQLServer);
            try {
                acessoDados.IniciarTransacao();                
                acessoDados._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
                acessoDados._ixvivexAddParametro("@sq_netbanking", System.Data.SqlDbType.Int, sqNetbanking);
                acessoDados._ixvivexAddParametro("@dt_emissao", System.Data.SqlDbType.DateTime, dtEmissao);
                acessoDados._ixvivexAddParametro("@dt_compensacao", System.Data.SqlDbType.DateTime, dtCompensacao);
                acessoDados._ixvivexAddParametro("@fl_aprovado", System.Data.SqlDbType.Bit, flAprovado);
                acessoDados._ixvivexAddParametro("@cd_banco", System.Data.SqlDbType.VarChar, cdBanco);
                acessoDados._ixvivexAddParametro("@cd_agencia", System.Data.SqlDbType.VarChar, cdAgencia);
                acessoDados._ixvivexAddParametro("@nu_contacorrente", System.Data.SqlDbType.VarChar, nuContacorrente);
                acessoDados._ixvivexAddParametro("@ds_netbanking", System.Data.SqlDbType.VarChar, dsNetbanking);
                acessoDados._ixvivexAddParametro("@dt_anomes", System.Data.SqlDbType.VarChar, dtAnomes);
                acessoDados._ixvivexAddParametro("@nu_cpfcriacao", System.Data.SqlDbType.VarChar, nuCpfcriacao);
                acessoDados._ixvivexAddParametro("@nu_cpfalteracao", System.Data.SqlDbType.VarChar, nuCpfalteracao);
                acessoDados._ixvivexExecProcedure("dbo.pd_Contabilidade_Alterar_Netbanking");
                
                if (itemnetbanking != null) {
                    // Depends on the same cache entry as Atualizar. Load this header's items
                    // through one of the getItemNetbanking methods before editing the table.
                    DifferenceTable diffItemNetBanking = DifferenceTable.Compare<Netbanking>(CacheDataTable.Instance.getCacheTable("item_netbanking"), itemnetbanking);
                    for (int i = 0; i < diffItemNetBanking.RemovedRows.Rows.Count; i++) {
                        acessoDados.Parametros.Clear();
                        acessoDados._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, diffItemNetBanking.RemovedRows.Rows[i]["nu_cnpj"]);
                        acessoDados._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, diffItemNetBanking.RemovedRows.Rows[i]["dt_ano"]);
                        acessoDados._ixvivexAddParametro("@sq_netbanking", System.Data.SqlDbType.Int, diffItemNetBanking.RemovedRows.Rows[i]["sq_netbanking"]);
                        acessoDados._ixvivexAddParametro("@sq_itemnetbanking", System.Data.SqlDbType.Int, diffItemNetBanking.RemovedRows.Rows[i]["sq_itemnetbanking"]);
                        acessoDados._ixvivexExecProcedure("dbo.pe_netbanking_item_netbanking");
                    }

                    for (int i = 0; i < diffItemNetBanking.ChangedRows.Rows.Count; i++) {
                        acessoDados.Parametros.Clear();
                        acessoDados._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, diffItemNetBanking.ChangedRows.Rows[i]["nu_cnpj"]);
                        acessoDados._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, diffItemNetBanking.ChangedRows.Rows[i]["dt_ano"]);
                        acessoDados._ixvivexAddParametro("@sq_netbanking", System.Data.SqlDbType.Int, diffItemNetBanking.ChangedRows.Rows[i]["sq_netbanking"]);
                        acessoDados._ixvivexAddParametro("@sq_itemnetbanking", System.Data.SqlDbType.Int, diffItemNetBanking.ChangedRows.Rows[i]["sq_itemnetbanking"]);
                        acessoDados._ixvivexAddParametro("@tp_itempagamento", System.Data.SqlDbType.VarChar, diffItemNetBanking.ChangedRows.Rows[i]["tp_itempagamento"]);
                        acessoDados._ixvivexAddParametro("@tp_status", System.Data.SqlDbType.Char, diffItemNetBanking.ChangedRows.Rows[i]["tp_status"]);
                        acessoDados._ixvivexAddParametro("@sq_liquidacao", System.Data.SqlDbType.Int, diffItemNetBanking.ChangedRows.Rows[i]["sq_liquidacao"]);
                        acessoDados._ixvivexAddParametro("@cd_bancodestino", System.Data.SqlDbType.VarChar, diffItemNetBanking.ChangedRows.Rows[i]["cd_bancodestino"]);
                        acessoDados._ixvivexAddParametro("@cd_agenciadestino", System.Data.SqlDbType.VarChar, diffItemNetBanking.ChangedRows.Rows[i]["cd_agenciadestino"]);
                        acessoDados._ixvivexAddParametro("@nu_contacorrentedestino", System.Data.SqlDbType.VarChar, diffItemNetBanking.ChangedRows.Rows[i]["nu_contacorrentedestino"]);
                        acessoDados._ixvivexAddParametro("@tp_restosapagar", System.Data.SqlDbType.Char, diffItemNetBanking.ChangedRows.Rows[i]["tp_restosapagar"]);
                        acessoDados._ixvivexAddParametro("@nu_rp", System.Data.SqlDbType.Int, diffItemNetBanking.ChangedRows.Rows[i]["nu_rp"]);
                        acessoDados._ixvivexAddParametro("@dt_anorp", System.Data.SqlDbType.VarChar, diffItemNetBanking.ChangedRows.Rows[i]["dt_anorp"]);
                        acessoDados._ixvivexAddParametro("@nu_liqrp", System.Data.SqlDbType.Int, diffItemNetBanking.ChangedRows.Rows[i]["nu_liqrp"]);
                        acessoDados._ixvivexAddParametro("@cd_contaretencao", System.Data.SqlDbType.VarChar, diffItemNetBanking.ChangedRows.Rows[i]["cd_contaretencao"]);
                        acessoDados._ixvivexAddParametro("@sg_uf", System.Data.SqlDbType.VarChar, diffItemNetBanking.ChangedRows.Rows[i]["sg_uf"]);
                        acessoDados._ixvivexAddParametro("@cd_fonteretencao", System.Data.SqlDbType.VarChar, diffItemNetBanking.ChangedRows.Rows[i]["cd_fonteretencao"]);
                        acessoDados._ixvivexAddParametro("@vl_pagamento", System.Data.SqlDbType.Float, diffItemNetBanking.ChangedRows.Rows[i]["vl_pagamento"]);
                        acessoDados._ixvivexAddParametro("@sq_contasapagar", System.Data.SqlDbType.Int, diffItemNetBanking.ChangedRows.Rows[i]["sq_contasapagar"]);
                        acessoDados._ixvivexAddParametro("@dt_anocontasapagar", System.Data.SqlDbType.VarChar, diffItemNetBanking.ChangedRows.Rows[i]["dt_anocontasapagar"]);
                        acessoDados._ixvivexAddParametro("@dt_anocontasapagaranterior", System.Data.SqlDbType.VarChar, diffItemNetBanking.ChangedRows.Rows[i]["dt_anocontasapagaranterior"]);
                        acessoDados._ixvivexAddParametro("@sq_contasapagaranterior", System.Data.SqlDbType.Int, diffItemNetBanking.ChangedRows.Rows[i]["sq_contasapagaranterior"]);
                        acessoDados._ixvivexAddParametro("@vl_desconto", System.Data.SqlDbType.Float, diffItemNetBanking.ChangedRows.Rows[i]["vl_desconto"]);
                        acessoDados._ixvivexAddParametro("@vl_juros", System.Data.SqlDbType.Float, diffItemNetBanking.ChangedRows.Rows[i]["vl_juros"]);
                        // Blank operation types become "000" here and in the insert loop below,
                        // matching InserirCompleto. Atualizar passes blanks through unchanged.
                        acessoDados._ixvivexAddParametro("@nu_tipooperacao", System.Data.SqlDbType.VarChar, string.IsNullOrEmpty(diffItemNetBanking.ChangedRows.Rows[i]["nu_tipooperacao"].ToString()) ? "000" : diffItemNetBanking.ChangedRows.Rows[i]["nu_tipooperacao"]);
                        acessoDados._ixvivexAddParametro("@nu_cnpjretencao", System.Data.SqlDbType.VarChar, diffItemNetBanking.ChangedRows.Rows[i]["nu_cnpjretencao"]);
                        acessoDados._ixvivexAddParametro("@fl_compensado", System.Data.SqlDbType.VarChar, diffItemNetBanking.ChangedRows.Rows[i]["fl_compensado"]);
                        acessoDados._ixvivexAddParametro("@fl_transferir", System.Data.SqlDbType.VarChar, diffItemNetBanking.ChangedRows.Rows[i]["fl_transferir"]);
                        // Only this changed-row update sends the authorization flag. New rows
                        // inserted below do not receive it.
                        acessoDados._ixvivexAddParametro("@fl_autorizadoSolicitacao", System.Data.SqlDbType.VarChar, diffItemNetBanking.ChangedRows.Rows[i]["fl_autorizadoSolicitacao"]);
                        acessoDados._ixvivexExecProcedure("dbo.pa_netbanking_item_netbanking");
                    }

                    // New items take the header key from this object, so they attach to the header
                    // being updated whatever key values the rows hold.
                    for (int i = 0; i < diffItemNetBanking.InsertedRows.Rows.Count; i++) {
                        acessoDados.Parametros.Clear();
                        acessoDados._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                        acessoDados._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
                        acessoDados._ixvivexAddParametro("@sq_netbanking", System.Data.SqlDbType.Int, sqNetbanking);
                        acessoDados._ixvivexAddParametro("@tp_itempagamento", System.Data.SqlDbType.VarChar, diffItemNetBanking.InsertedRows.Rows[i]["tp_itempagamento"] );
                        acessoDados._ixvivexAddParametro("@tp_status", System.Data.SqlDbType.Char, diffItemNetBanking.InsertedRows.Rows[i]["tp_status"] );
                        acessoDados._ixvivexAddParametro("@sq_liquidacao", System.Data.SqlDbType.Int, diffItemNetBanking.InsertedRows.Rows[i]["sq_liquidacao"] );
                        acessoDados._ixvivexAddParametro("@cd_bancodestino", System.Data.SqlDbType.VarChar, diffItemNetBanking.InsertedRows.Rows[i]["cd_bancodestino"] );
                        acessoDados._ixvivexAddParametro("@cd_agenciadestino", System.Data.SqlDbType.VarChar, diffItemNetBanking.InsertedRows.Rows[i]["cd_agenciadestino"] );
                        acessoDados._ixvivexAddParametro("@nu_contacorrentedestino", System.Data.SqlDbType.VarChar, diffItemNetBanking.InsertedRows.Rows[i]["nu_contacorrentedestino"] );
                        acessoDados._ixvivexAddParametro("@tp_restosapagar", System.Data.SqlDbType.Char, diffItemNetBanking.InsertedRows.Rows[i]["tp_restosapagar"] );
                        acessoDados._ixvivexAddParametro("@nu_rp", System.Data.SqlDbType.Int, diffItemNetBanking.InsertedRows.Rows[i]["nu_rp"] );
                        acessoDados._ixvivexAddParametro("@dt_anorp", System.Data.SqlDbType.VarChar, diffItemNetBanking.InsertedRows.Rows[i]["dt_anorp"] );
                        acessoDados._ixvivexAddParametro("@nu_liqrp", System.Data.SqlDbType.Int, diffItemNetBanking.InsertedRows.Rows[i]["nu_liqrp"] );
                        acessoDados._ixvivexAddParametro("@cd_contaretencao", System.Data.SqlDbType.VarChar, diffItemNetBanking.InsertedRows.Rows[i]["cd_contaretencao"] );
                        acessoDados._ixvivexAddParametro("@sg_uf", System.Data.SqlDbType.VarChar, diffItemNetBanking.InsertedRows.Rows[i]["sg_uf"] );
                        acessoDados._ixvivexAddParametro("@cd_fonteretencao", System.Data.SqlDbType.VarChar, diffItemNetBanking.InsertedRows.Rows[i]["cd_fonteretencao"] );
                        acessoDados._ixvivexAddParametro("@vl_pagamento", System.Data.SqlDbType.Float, diffItemNetBanking.InsertedRows.Rows[i]["vl_pagamento"] );
                        acessoDados._ixvivexAddParametro("@sq_contasapagar", System.Data.SqlDbType.Int, diffItemNetBanking.InsertedRows.Rows[i]["sq_contasapagar"] );
                        acessoDados._ixvivexAddParametro("@dt_anocontasapagar", System.Data.SqlDbType.VarChar, diffItemNetBanking.InsertedRows.Rows[i]["dt_anocontasapagar"] );
                        acessoDados._ixvivexAddParametro("@dt_anocontasapagaranterior", System.Data.SqlDbType.VarChar, diffItemNetBanking.InsertedRows.Rows[i]["dt_anocontasapagaranterior"] );
                        acessoDados._ixvivexAddParametro("@sq_contasapagaranterior", System.Data.SqlDbType.Int, diffItemNetBanking.InsertedRows.Rows[i]["sq_contasapagaranterior"] );
                        acessoDados._ixvivexAddParametro("@vl_desconto", System.Data.SqlDbType.Float, diffItemNetBanking.InsertedRows.Rows[i]["vl_desconto"] );
                        acessoDados._ixvivexAddParametro("@vl_juros", System.Data.SqlDbType.Float, diffItemNetBanking.InsertedRows.Rows[i]["vl_juros"] );
                        acessoDados._ixvivexAddParametro("@nu_tipooperacao", System.Data.SqlDbType.VarChar, string.IsNullOrEmpty(diffItemNetBanking.InsertedRows.Rows[i]["nu_tipooperacao"].ToString()) ? "000" : diffItemNetBanking.InsertedRows.Rows[i]["nu_tipooperacao"] );
                        acessoDados._ixvivexAddParametro("@nu_cnpjretencao", System.Data.SqlDbType.VarChar, diffItemNetBanking.InsertedRows.Rows[i]["nu_cnpjretencao"] );
                        acessoDados._ixvivexAddParametro("@fl_compensado", System.Data.SqlDbType.VarChar, diffItemNetBanking.InsertedRows.Rows[i]["fl_compensado"] );
                        acessoDados._ixvivexAddParametro("@fl_transferir", System.Data.SqlDbType.VarChar, diffItemNetBanking.InsertedRows.Rows[i]["fl_transferir"] );
                        acessoDados._ixvivexExecProcedure("dbo.pi_netbanking_item_netbanking");
                    }
                }
                acessoDados.FinalizarTransacao();
                GravarLogEvento(Evento.Update);
            }
            catch (Exception e) {
                throw new Exception(e.Message);
            }
            finally {
                acessoDados.FecharConexao();
            }
        }

        public static int IncluirPedidoRepasseFinanceiro(string nuCnpj, string dtAno, string lstNetbanking, string dsObservacaoPedidoRepasse)    {
            Int32 nuSolicitacao = 0;
            clsAcessoDados acessoDados = new clsAcessoDados(clsAcessoDados.Conexao.SQLServer);
            try {
                acessoDados.IniciarTransacao();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                acessoDados._ixvivexAddParametro("@sq_netbanking", SqlDbType.VarChar, lstNetbanking);
                // The initial 0 is only the starting value of the output parameter. The real
                // number is read back after the procedure has run.
                acessoDados._ixvivexAddParametro("@nu_solicitacao", SqlDbType.Int, nuSolicitacao, ParameterDirection.Output);
                acessoDados._ixvivexAddParametro("@ds_observacaosolicitacao", SqlDbType.VarChar, dsObservacaoPedidoRepasse);
                acessoDados._ixvivexExecProcedure("dbo.pd_Contabilidade_Inserir_PedidoRepasseFinanceiro");
                nuSolicitacao = Convert.ToInt32(acessoDados.Parametros["@nu_solicitacao"].Value.ToString());
                acessoDados.FinalizarTransacao();
                return nuSolicitacao;
            }
            catch (Exception e) {
                throw new Exception(e.Message);
            }
            finally {
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Deletes the repasse request identified by this object's CNPJ, year and NuSolicitacao, in
        /// its own transaction. A null NuSolicitacao is sent as a null parameter.
        /// </summary>
        public void ExcluirPedidoRepasseFinanceiro()    {
            clsAcessoDados acessoDados = new clsAcessoDados(clsAcessoDados.Conexao.SQLServer);
            try {
                acessoDados.IniciarTransacao();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                acessoDados._ixvivexAddParametro("@nu_solicitacao", SqlDbType.Int, nuSolicitacao);
                acessoDados._ixvivexExecProcedure("dbo.pd_Contabilidade_Excluir_PedidoRepasseFinanceiro");
                acessoDados.FinalizarTransacao();
            }
            catch (Exception e) {
                throw new Exception(e.Message);
            }
            finally {
                acessoDados.FecharConexao();
            }
        }

        public void ExcluirAutorizacaoRepasse()    {
            clsAcessoDados acessoDados = new clsAcessoDados(clsAcessoDados.Conexao.SQLServer);
            try {
                acessoDados.IniciarTransacao();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                acessoDados._ixvivexAddParametro("@nu_autorizacao", SqlDbType.Int, nuAutorizacaorepasse);
                acessoDados._ixvivexExecProcedure("dbo.pd_Contabilidade_Excluir_AutorizacaoRepasseFinanceiro");
                acessoDados.FinalizarTransacao();
            }
            catch (Exception e) {
                throw new Exception(e.Message);
            }
            finally {
                acessoDados.FecharConexao();
            }
        }

        public static DataTable ConsultarSolicitacaoRepasse(Hashtable keys, string busca)    {
            try {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object chave in keys.Keys) {
                    acessoDados._ixvivexAddParametro( "@" + chave.ToString(), keys[chave].ToString() );
                }
                return acessoDados._ixvivexGetDataTable("dbo.pd_Contabilidade_Consultar_SolicitacaoRepasse");
            }
            catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Uses only CNPJ and year, so it returns requests across every header of that year.
        /// </summary>
        public DataTable ConsultarSolicitacaoGlobal()    {
            try {
                clsAcessoDados acessoDados = new clsAcessoDados(clsAcessoDados.Conexao.SQLServer);
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                return acessoDados._ixvivexGetDataTable("dbo.pd_Contabilidade_Consultar_SolicitacaoRepasseGlobal");
            }
            catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends both the request number and the header sequence, each as a VarChar parameter. The
        /// item list is narrowed to one header within one request.
        /// </summary>
        public DataTable ConsultarOrdemBancariaSolicitacaoItensUgInferior()    {
            try {
                clsAcessoDados acessoDados = new clsAcessoDados(clsAcessoDados.Conexao.SQLServer);
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                acessoDados._ixvivexAddParametro("@nu_solicitacao", SqlDbType.VarChar, nuSolicitacao);
                acessoDados._ixvivexAddParametro("@sq_netbanking", SqlDbType.VarChar, sqNetbanking);
                return acessoDados._ixvivexGetDataTable("dbo.pd_contabilidade_consultar_OrdemBancariaSolicitacaoItensUgInferior");
            }
            catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Caches the result under "SolicitacaoItensBordero". ConsultarSolicitacaoProcessada writes
        /// the same key, so the last of the two calls decides what the cache holds.
        /// </summary>
        public DataTable ConsultarSolicitacaoBordero()    {
            try {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                acessoDados._ixvivexAddParametro("@nu_solicitacao", SqlDbType.Int, nuSolicitacao);
                DataTable dataTable = acessoDados._ixvivexGetDataTable("dbo.pd_contabilidade_consultar_OrdemBancariaSolicitacaoUgInferior");
                dataTable.TableName = "SolicitacaoItensBordero";
                CacheDataTable.Instance.Add("SolicitacaoItensBordero", dataTable);
                return dataTable;
            }
            catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Filters processed requests by search text for this CNPJ and year, and overwrites the
        /// same "SolicitacaoItensBordero" cache entry as ConsultarSolicitacaoBordero.
        /// </summary>
        public DataTable ConsultarSolicitacaoProcessada(string busca)    {
            try {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                DataTable dataTable = acessoDados._ixvivexGetDataTable("dbo.pd_contabilidade_consultar_OrdemBancariaSolicitacaoProcessada");
                dataTable.TableName = "SolicitacaoItensBordero";
                CacheDataTable.Instance.Add("SolicitacaoItensBordero", dataTable);
                return dataTable;
            }
            catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Authorizes request items under one authorization number and date in a single
        /// transaction. With tipo exactly "INCLUIR" (case-sensitive) a new number and date are
        /// generated. Any other value reuses numero and data, such as when items are added to an
        /// existing authorization.
        /// </summary>
        public void ProcessarAutorizacao(DataTable ItemNetbankingSolicitacao, string tipo, int numero, DateTime? data)    {
            clsAcessoDados acessoDados = new clsAcessoDados(clsAcessoDados.Conexao.SQLServer);
            try {
                acessoDados.IniciarTransacao();
                if (tipo.Equals("INCLUIR")) {
                    acessoDados.Parametros.Clear();
                    acessoDados._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                    acessoDados._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.Char, dtAno);
                    acessoDados._ixvivexAddParametro("@dt_autorizacaoRepasse", System.Data.SqlDbType.DateTime, ParameterDirection.Output);
                    acessoDados._ixvivexAddParametro("@nu_autorizacaoRepasse", System.Data.SqlDbType.Int, ParameterDirection.Output);
                    // The procedure returns the new authorization date and number through output
                    // parameters, and they are stored on this instance. The fields keep these
                    // values even if a later item call fails.
                    acessoDados._ixvivexExecProcedure("dbo.pd_Contabilidade_GerarChaveAutorizacaoRepasse");
                    nuAutorizacaorepasse = Convert.ToInt32(acessoDados.Parametros["@nu_autorizacaoRepasse"].Value.ToString());
                    // The date goes through its text form in the current culture. That text
                    // carries no fractional seconds, so the stored date has whole-second
                    // precision.
                    dtAutorizacaorepasse = Convert.ToDateTime(acessoDados.Parametros["@dt_autorizacaoRepasse"].Value.ToString());
                }
                else {
                    // Outside "INCLUIR", the given number and date are assigned as they are,
                    // including a null date.
                    nuAutorizacaorepasse = numero;
                    dtAutorizacaorepasse = data;
                }
                // Each row must carry its own header key, request number, item sequence and
                // authorization flag. Rows may belong to different headers, while all share the
                // one authorization number and date.
                if (ItemNetbankingSolicitacao != null) {
                    for (int i = 0; i < ItemNetbankingSolicitacao.Rows.Count; i++) {
                        acessoDados.Parametros.Clear();
                        acessoDados._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, ItemNetbankingSolicitacao.Rows[i]["nu_cnpj"]);
                        acessoDados._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.Char, ItemNetbankingSolicitacao.Rows[i]["dt_ano"]);
                        acessoDados._ixvivexAddParametro("@sq_netbanking", System.Data.SqlDbType.Int, ItemNetbankingSolicitacao.Rows[i]["sq_netbanking"]);
                        acessoDados._ixvivexAddParametro("@nu_solicitacao", System.Data.SqlDbType.Int, ItemNetbankingSolicitacao.Rows[i]["nu_solicitacao"]);
                        acessoDados._ixvivexAddParametro("@sq_itemnetbanking", System.Data.SqlDbType.Int, ItemNetbankingSolicitacao.Rows[i]["sq_itemnetbanking"]);
                        acessoDados._ixvivexAddParametro("@fl_autorizadoSolicitacao", System.Data.SqlDbType.VarChar, ItemNetbankingSolicitacao.Rows[i]["fl_autorizadoSolicitacao"]);
                        acessoDados._ixvivexAddParametro("@nu_autorizacaoRepasse", System.Data.SqlDbType.Int, nuAutorizacaorepasse);
                        acessoDados._ixvivexAddParametro("@dt_autorizacaoRepasse", System.Data.SqlDbType.DateTime, dtAutorizacaorepasse);
                        acessoDados._ixvivexExecProcedure("dbo.pd_Contabilidade_AutorizarSolicitacaoOrdemBancaria");
                    }
                }
                acessoDados.FinalizarTransacao();
            }
            catch (Exception e) {
                throw new Exception(e.Message);
            }
            finally {
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Finalizes the authorization held in NuAutorizacaorepasse for this CNPJ and year, in its
        /// own transaction. DesfazerFinalizacaoAutorizacaoRepasse below sends the same three
        /// parameters to reverse it.
        /// </summary>
        public void FinalizarAutorizacaoRepasse()    {
            clsAcessoDados acessoDados = new clsAcessoDados(clsAcessoDados.Conexao.SQLServer);
            try {
                acessoDados.IniciarTransacao();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                acessoDados._ixvivexAddParametro("@nu_autorizacaoRepasse", SqlDbType.Int, nuAutorizacaorepasse);
                acessoDados._ixvivexExecProcedure("dbo.pd_Contabilidade_Finalizar_Autorizacao_Repasse");
                acessoDados.FinalizarTransacao();
            }
            catch (Exception e) {
                throw new Exception(e.Message);
            }
            finally {
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Reverses a finalized authorization, using the same key as FinalizarAutorizacaoRepasse.
        /// </summary>
        public void DesfazerFinalizacaoAutorizacaoRepasse()    {
            clsAcessoDados acessoDados = new clsAcessoDados(clsAcessoDados.Conexao.SQLServer);
            try {
                acessoDados.IniciarTransacao();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                acessoDados._ixvivexAddParametro("@nu_autorizacaoRepasse", SqlDbType.Int, nuAutorizacaorepasse);
                acessoDados._ixvivexExecProcedure("dbo.pd_Contabilidade_DesfazerFinalizacao_Autorizacao_Repasse");
                acessoDados.FinalizarTransacao();
            }
            catch (Exception e) {
                throw new Exception(e.Message);
            }
            finally {
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Deletes the header through pd_Contabilidade_Excluir_Netbanking rather than
        /// pe_Netbanking, otherwise mirroring Excluir. There is no transaction here, and a Delete
        /// log entry is written once the call returns.
        /// </summary>
        public void ExcluirCompleto() {
            try {
                clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
                acessoDados._ixvivexAddParametro("@sq_netbanking", System.Data.SqlDbType.Int, sqNetbanking);
                acessoDados._ixvivexExecProcedure("dbo.pd_Contabilidade_Excluir_Netbanking");
                GravarLogEvento(Evento.Delete);
            }
            catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        //Método respónsavel por exportar a Ordem Bancária de Repasse (Retorno da SEF), para um arquivo texto, utilizando o registro NTO, 
        //o arquivo para ser exportado deve respeitar o padrão NTO usado pelo Banco do Brasil.
        public static void ExportarNetbankingRepasse(string nuCnpj, string dtAno, int nuRepasse, string path, string cdBanco, string cdAgencia, string nuContaCorrente, double vlRepasse) {
            var build = new StringBuilder();
            SqlDataReader reader = null;
            try {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@nucnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dtano", System.Data.SqlDbType.VarChar, dtAno);
                acessoDados._ixvivexAddParametro("@nuautorizacao", System.Data.SqlDbType.VarChar, nuRepasse);
                acessoDados._ixvivexAddParametro("@cdbanco", System.Data.SqlDbType.VarChar, cdBanco);
                acessoDados._ixvivexAddParametro("@cdagencia", System.Data.SqlDbType.VarChar, cdAgencia);
                acessoDados._ixvivexAddParametro("@nucontacorrente", System.Data.SqlDbType.VarChar, nuContaCorrente);
                acessoDados._ixvivexAddParametro("@vlrepasse", System.Data.SqlDbType.Money, vlRepasse);
                reader = acessoDados._ixvivexGetDataReader("dbo.pd_Netbanking_Remessa_Repasse");
                if (reader.HasRows) {
                    while (reader.Read()) {
                        build.AppendLine(reader["registro"].ToString());
                    }
                }

                build.Capacity = build.Length;

                String FileContent = build.ToString();
                // For repasse 7 and account "12345" the name is path +
                // "\RepasseFinanceiro_00007_12345.txt". The account text is used as it is, so
                // characters not allowed in file names make the write fail.
                String NomeArquivoTxt = path + "\\RepasseFinanceiro_" + nuRepasse.ToString("00000") + "_" + nuContaCorrente + ".txt";

                if (!Directory.Exists(path)) {
                    Directory.CreateDirectory(path);
                }

                // An existing file with the same repasse and account is replaced rather than
                // appended to.
                if (File.Exists(NomeArquivoTxt)) {
                    File.Delete(NomeArquivoTxt);
                }

                StreamWriter Gravar = new StreamWriter(NomeArquivoTxt, false, Encoding.ASCII);
                Gravar.Write(FileContent);
                Gravar.Close();
            }
            catch (Exception e) {
                throw new Exception(e.Message);
            }
            finally {
                if (reader != null && !reader.IsClosed) {
                    reader.Close();
                }
            }
        }

        /// <summary>
        /// Marks one item as compensated with a single procedure call on its own connection,
        /// outside any transaction of this class.
        /// </summary>
        public static void MarcarItemCompensado(string nuCnpj, string dtAno, int sqNetbanking, int sqItemNetbanking)    {
            try {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                acessoDados._ixvivexAddParametro("@sq_netbanking", SqlDbType.Int, sqNetbanking);
                acessoDados._ixvivexAddParametro("@sq_itemnetbanking", SqlDbType.Int, sqItemNetbanking);
                acessoDados._ixvivexExecProcedure("dbo.pd_Netbanking_MarcarItemCompensado");
            }
            catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same pattern as MarcarItemCompensado, sending the item key to the transfer-marking
        /// procedure.
        /// </summary>
        public static void MarcarItemTransferir(string nuCnpj, string dtAno, int sqNetbanking, int sqItemNetbanking)    {
            try {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                acessoDados._ixvivexAddParametro("@sq_netbanking", SqlDbType.Int, sqNetbanking);
                acessoDados._ixvivexAddParametro("@sq_itemnetbanking", SqlDbType.Int, sqItemNetbanking);
                acessoDados._ixvivexExecProcedure("dbo.pd_Netbanking_MarcarItemTransferir");
            }
            catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns the procedure's integer return value rather than a boolean. An empty hashtable
        /// returns 0 without a database call, and Int32.Parse throws if the returned text is not a
        /// number.
        /// </summary>
        public static Int32 ExisteNetbankingVinculado(Hashtable keys) {
            Int32 exists = default(Int32);
            if (keys.Count > 0) {
                clsAcessoDados acessoDados = new clsAcessoDados();
                foreach (object chave in keys.Keys) {
                    acessoDados._ixvivexAddParametro("@" + chave.ToString(), keys[chave].ToString());
                }
                acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Int, ParameterDirection.ReturnValue);
                acessoDados._ixvivexExecProcedure("dbo.pd_Netbanking_Existe_Netbanking_vinculado");
                exists = Int32.Parse(acessoDados.Parametros["ReturnValue"].Value.ToString());
            }
            return exists;
        }

        #endregion
    }
}
