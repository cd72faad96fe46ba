/*
 * Keeps one refis type record, its header fields plus four child tables held as DataTables, and
 * saves them through stored procedures. Inserir writes the header, reads back the generated key
 * and inserts every child row under that key, all in one transaction. The get* methods load each
 * child table for the current key and store it in the shared CacheDataTable under a fixed name.
 * Atualizar later compares each child table with that cached copy and deletes, updates or inserts
 * rows to match. Excluir and the static query methods work on the header only.
 */
using System;
using _ixvivex.Dados;
using System.Data;
using _ixvivex.Dominus;
using _ixvivex.Tauro;

namespace _ixvivex.ContabilisBusinessRules
{
    public class TipoRefis
    {
        #region Propriedades

        private String[] keysName = { "sq_tipoRefis", "nu_cnpj" };

        private clsAcessoDados acessoDados = null;
        /// <summary>
        /// When set, every instance method uses this object. Inserir and Atualizar call
        /// FecharConexao on it in their finally blocks.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            set
            {
                acessoDados = value;
            }
            get
            {
                return acessoDados;
            }
        }

        /// <summary>
        /// Inserir sets this from the output parameter. Atualizar, Excluir and every get* method
        /// send it together with nuCnpj to select the record.
        /// </summary>
        private int sqTiporefis;
        [PrimaryKey()]
        public int SqTiporefis
        {
            get
            {
                return sqTiporefis;
            }
            set
            {
                sqTiporefis = value;
            }
        }

        private string nmTiporefis = null;
        public string NmTiporefis
        {
            get
            {
                return nmTiporefis;
            }
            set
            {
                // The null or String.Empty test matches IsNullOrEmpty: "" becomes null and " ab "
                // becomes "ab". A value of only spaces trims to "" and stays non-null. DsMensagem,
                // NuCnpj and FlTiporefis use the same rule.
                nmTiporefis = (value == null || value == String.Empty) ? null : value.Trim();
            }
        }

        /// <summary>
        /// Being a non-nullable DateTime, an unset value is DateTime.MinValue. That lies below the
        /// range of the SQL Server datetime type it is bound to in Inserir and Atualizar, so
        /// DtInicial, DtFinal and DtEmissaoarrecadacao need real values before saving.
        /// </summary>
        private DateTime dtInicial;
        public DateTime DtInicial
        {
            get
            {
                return dtInicial;
            }
            set
            {
                dtInicial = value;
            }
        }

        private DateTime dtFinal;
        public DateTime DtFinal
        {
            get
            {
                return dtFinal;
            }
            set
            {
                dtFinal = value;
            }
        }

        /// <summary>
        /// This is nullable, unlike NuMaximoparcela, so it may be left unset. It is sent as a Float
        /// parameter. The other double? fields below follow the same pattern.
        /// </summary>
        private double? nuPercminimoentrada;
        public double? NuPercminimoentrada
        {
            get
            {
                return nuPercminimoentrada;
            }
            set
            {
                nuPercminimoentrada = value;
            }
        }

        /// <summary>
        /// A plain int, so an unset value is sent to the procedures as 0.
        /// </summary>
        private int nuMaximoparcela;
        public int NuMaximoparcela
        {
            get
            {
                return nuMaximoparcela;
            }
            set
            {
                nuMaximoparcela = value;
            }
        }

        private string dsMensagem = null;
        public string DsMensagem
        {
            get
            {
                return dsMensagem;
            }
            set
            {
                dsMensagem = (value == null || value == String.Empty) ? null : value.Trim();
            }
        }

        /// <summary>
        /// Second key part next to SqTiporefis. Inserir also sends it as the parent key of every
        /// child row it writes.
        /// </summary>
        private string nuCnpj = null;
        [PrimaryKey()]
        public string NuCnpj 
        {
            get
            {
                return nuCnpj;
            }
            set
            {
                nuCnpj = (value == null || value == string.Empty) ? null : value.Trim();
            }
        }

        private double? vlMinimoparcelafisica;
        public double? VlMinimoparcelafisica
        {
            get
            {
                return vlMinimoparcelafisica;
            }
            set
            {
                vlMinimoparcelafisica = value;
            }
        }

        private double? vlMinimoparcelajuridica;
        public double? VlMinimoparcelajuridica
        {
            get
            {
                return vlMinimoparcelajuridica;
            }
            set
            {
                vlMinimoparcelajuridica = value;
            }
        }

        private DateTime dtEmissaoarrecadacao;
        public DateTime DtEmissaoarrecadacao
        {
            get
            {
                return dtEmissaoarrecadacao;
            }
            set
            {
                dtEmissaoarrecadacao = value;
            }
        }

        private double? vlMinimoentrada;
        public double? VlMinimoentrada
        {
            get
            {
                return vlMinimoentrada;
            }
            set
            {
                vlMinimoentrada = value;
            }
        }

        private double? nuPercjurosparcela;
        public double? NuPercjurosparcela
        {
            get
            {
                return nuPercjurosparcela;
            }
            set
            {
                nuPercjurosparcela = value;
            }
        }

        /// <summary>
        /// Nullable int, sent as an Int parameter, so an unset value is passed as null rather than
        /// 0.
        /// </summary>
        private int? qtDiasvencimentoparcela;
        public int? QtDiasvencimentoparcela
        {
            get
            {
                return qtDiasvencimentoparcela;
            }
            set
            {
                qtDiasvencimentoparcela = value;
            }
        }

        private double? vlMinimoparcelaeppme;
        public double? VlMinimoparcelaeppme
        {
            get
            {
                return vlMinimoparcelaeppme;
            }
            set
            {
                vlMinimoparcelaeppme = value;
            }
        }

        private double? vlMinimoparcelamei;
        public double? VlMinimoparcelamei
        {
            get
            {
                return vlMinimoparcelamei;
            }
            set
            {
                vlMinimoparcelamei = value;
            }
        }

        private string flTiporefis = null;
        public string FlTiporefis
        {
            get
            {
                return flTiporefis;
            }
            set
            {
                flTiporefis = (value == null || value == String.Empty) ? null : value.Trim();
            }
        }

        /// <summary>
        /// TableName matches the name under which getTipoRefisItemDesconto caches the table and
        /// under which Atualizar looks it up. CollectionKey lists the child row's own key with the
        /// two parent key columns.
        /// </summary>
        private System.Data.DataTable tiporefisitemdesconto = null;
        [PrimaryKey(TableName = "tipo_refis_item_desconto", CollectionKey = new String[] { "sq_itemDesconto", "sq_tipoRefis", "nu_cnpj" })]
        public System.Data.DataTable TipoRefisItemDesconto
        {
            get
            {
                return tiporefisitemdesconto;
            }
            set
            {
                tiporefisitemdesconto = value;
            }
        }

        /// <summary>
        /// Child rows with qt_parcela and nu_valor, cached and compared under
        /// "tipo_refis_item_parcela".
        /// </summary>
        private System.Data.DataTable tiporefisitemparcela = null;
        [PrimaryKey(TableName = "tipo_refis_item_parcela", CollectionKey = new String[] { "sq_itemParcela", "sq_tipoRefis", "nu_cnpj" })]
        public System.Data.DataTable TipoRefisItemParcela
        {
            get
            {
                return tiporefisitemparcela;
            }
            set
            {
                tiporefisitemparcela = value;
            }
        }

        /// <summary>
        /// Child rows with qt_parcela and nu_percentualjuros, cached and compared under
        /// "tipo_refis_juros_parcelamento".
        /// </summary>
        private System.Data.DataTable tiporefisjurosparcelamento = null;
        [PrimaryKey(TableName = "tipo_refis_juros_parcelamento", CollectionKey = new String[] { "sq_tipoRefis", "nu_cnpj", "sq_jurosParcelamento" })]
        public System.Data.DataTable TipoRefisJurosParcelamento
        {
            get
            {
                return tiporefisjurosparcelamento;
            }
            set
            {
                tiporefisjurosparcelamento = value;
            }
        }

        /// <summary>
        /// Child rows holding only dt_parcelafixa, cached and compared under
        /// "tipo_refis_parcela_fixa".
        /// </summary>
        private System.Data.DataTable tiporefisparcelafixa = null;
        [PrimaryKey(TableName = "tipo_refis_parcela_fixa", CollectionKey = new String[] { "sq_parcelaFixa", "sq_tipoRefis", "nu_cnpj" })]
        public System.Data.DataTable TipoRefisParcelaFixa
        {
            get
            {
                return tiporefisparcelafixa;
            }
            set
            {
                tiporefisparcelafixa = value;
            }
        }

        #endregion

        #region Delegates e Events


        /// <summary>
        /// Both events receive the clsAcessoDados inside the open transaction. Only Inserir raises
        /// them; Atualizar and Excluir do not.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, TipoRefis t);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, TipoRefis t);


        public event AntesDeInserirEventHandler AntesDeInserir;
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        #endregion

        /* LOG */
        private void GravarLogEvento(Evento evento)
        {
            // Log is built around this instance, so the logged state is whatever the fields hold
            // when the write finishes.
            Log log = new Log(this);
            log.Gravar(evento);
        }


        #region Métodos

        public void Inserir()
        {
            // Without an injected AcessoDados, a new object on the Desenvolvimento connection is
            // used.
            clsAcessoDados acessoDadosLocal = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Desenvolvimento);
            try
            {
                //Inicializar a transação
                acessoDadosLocal.IniciarTransacao();


                //Executar evento
                if (AntesDeInserir != null)
                    AntesDeInserir(acessoDadosLocal, this);

                // Clearing drops any parameters an AntesDeInserir handler left behind, so only the
                // header parameters below are sent.
                acessoDadosLocal.Parametros.Clear();

                // Output parameter for the generated key, with Size 4 matching an Int.
                acessoDadosLocal._ixvivexAddParametro("@sq_tiporefis", SqlDbType.Int, ParameterDirection.Output); acessoDadosLocal.Parametros["@sq_tiporefis"].Size = 4;
                acessoDadosLocal._ixvivexAddParametro("@nm_tiporefis", SqlDbType.VarChar, nmTiporefis);
                acessoDadosLocal._ixvivexAddParametro("@dt_inicial", SqlDbType.DateTime, dtInicial);
                acessoDadosLocal._ixvivexAddParametro("@dt_final", SqlDbType.DateTime, dtFinal);
                acessoDadosLocal._ixvivexAddParametro("@nu_percminimoentrada", SqlDbType.Float, nuPercminimoentrada);
                acessoDadosLocal._ixvivexAddParametro("@nu_maximoparcela", SqlDbType.Int, nuMaximoparcela);
                acessoDadosLocal._ixvivexAddParametro("@ds_mensagem", SqlDbType.VarChar, dsMensagem);
                acessoDadosLocal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDadosLocal._ixvivexAddParametro("@vl_minimoparcelafisica", SqlDbType.Float, vlMinimoparcelafisica);
                acessoDadosLocal._ixvivexAddParametro("@vl_minimoparcelajuridica", SqlDbType.Float, vlMinimoparcelajuridica);
                acessoDadosLocal._ixvivexAddParametro("@dt_emissaoarrecadacao", SqlDbType.DateTime, dtEmissaoarrecadacao);
                acessoDadosLocal._ixvivexAddParametro("@vl_minimoentrada", SqlDbType.Float, vlMinimoentrada);
                acessoDadosLocal._ixvivexAddParametro("@nu_percjurosparcela", SqlDbType.Float, nuPercjurosparcela);
                acessoDadosLocal._ixvivexAddParametro("@qt_diasvencimentoparcela", SqlDbType.Int, qtDiasvencimentoparcela);
                acessoDadosLocal._ixvivexAddParametro("@vl_minimoparcelaeppme", SqlDbType.Float, vlMinimoparcelaeppme);
                acessoDadosLocal._ixvivexAddParametro("@vl_minimoparcelamei", SqlDbType.Float, vlMinimoparcelamei);
                acessoDadosLocal._ixvivexAddParametro("@fl_tiporefis", SqlDbType.VarChar, flTiporefis);
                               
                // The header is written first because every child insert below needs the key it
                // produces.
                acessoDadosLocal._ixvivexExecProcedure("dbo.pi_Tipo_refis");

                // The generated key is copied into this object, and each child insert then uses
                // this value.
                sqTiporefis = Convert.ToInt32( acessoDadosLocal.Parametros["@sq_tiporefis"].Value.ToString() );




                // A null table skips this block and an empty one inserts nothing. Every row is
                // inserted under the new sqTiporefis and this nuCnpj, whatever key columns the row
                // carries. Only qt_parcela and nu_percentual are read. A missing column throws,
                // and FinalizarTransacao is then never reached.
                if (tiporefisitemdesconto != null)
                {
                    for (int i = 0; i < tiporefisitemdesconto.Rows.Count; i++)
                    {
                       // Clearing per row stops the previous row's parameters from being sent
                       // again.
                       acessoDadosLocal.Parametros.Clear();

                       acessoDadosLocal._ixvivexAddParametro("@sq_tiporefis", SqlDbType.Int, sqTiporefis);
                       acessoDadosLocal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                       acessoDadosLocal._ixvivexAddParametro("@qt_parcela", SqlDbType.Int, tiporefisitemdesconto.Rows[i]["qt_parcela"]);
                       acessoDadosLocal._ixvivexAddParametro("@nu_percentual", SqlDbType.Float, tiporefisitemdesconto.Rows[i]["nu_percentual"]);
                       

                       acessoDadosLocal._ixvivexExecProcedure("dbo.pi_tipo_refis_tipo_refis_item_desconto");

                    }
                }

                // Same pattern as the discount rows, reading qt_parcela and nu_valor from each
                // row.
                if (tiporefisitemparcela != null)
                {
                    for (int i = 0; i < tiporefisitemparcela.Rows.Count; i++)
                    {
                       acessoDadosLocal.Parametros.Clear();

                       acessoDadosLocal._ixvivexAddParametro("@sq_tiporefis", SqlDbType.Int, sqTiporefis);
                       acessoDadosLocal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                       acessoDadosLocal._ixvivexAddParametro("@qt_parcela", SqlDbType.Int, tiporefisitemparcela.Rows[i]["qt_parcela"]);
                       acessoDadosLocal._ixvivexAddParametro("@nu_valor", SqlDbType.Float, tiporefisitemparcela.Rows[i]["nu_valor"]);
                       

                       acessoDadosLocal._ixvivexExecProcedure("dbo.pi_tipo_refis_tipo_refis_item_parcela");

                    }
                }

                // Same pattern, reading qt_parcela and nu_percentualjuros. The latter is bound as
                // Char, not Float.
                if (tiporefisjurosparcelamento != null)
                {
                    for (int i = 0; i < tiporefisjurosparcelamento.Rows.Count; i++)
                    {
                       acessoDadosLocal.Parametros.Clear();

                       acessoDadosLocal._ixvivexAddParametro("@sq_tiporefis", SqlDbType.Int, sqTiporefis);
                       acessoDadosLocal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                       acessoDadosLocal._ixvivexAddParametro("@qt_parcela", SqlDbType.Int, tiporefisjurosparcelamento.Rows[i]["qt_parcela"]);
                       acessoDadosLocal._ixvivexAddParametro("@nu_percentualjuros", SqlDbType.Char, tiporefisjurosparcelamento.Rows[i]["nu_percentualjuros"]);
                       

                       acessoDadosLocal._ixvivexExecProcedure("dbo.pi_tipo_refis_tipo_refis_juros_parcelamento");

                    }
                }

                // Each fixed-installment row supplies only dt_parcelafixa, while the parent key
                // comes from this object.
                if (tiporefisparcelafixa != null)
                {
                    for (int i = 0; i < tiporefisparcelafixa.Rows.Count; i++)
                    {
                       acessoDadosLocal.Parametros.Clear();

                       acessoDadosLocal._ixvivexAddParametro("@sq_tiporefis", SqlDbType.Int, sqTiporefis);
                       acessoDadosLocal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                       acessoDadosLocal._ixvivexAddParametro("@dt_parcelafixa", SqlDbType.DateTime, tiporefisparcelafixa.Rows[i]["dt_parcelafixa"]);
                       

                       acessoDadosLocal._ixvivexExecProcedure("dbo.pi_tipo_refis_tipo_refis_parcela_fixa");

                    }
                }
                //Executar evento
                if (DepoisDeInserir != null)
                    DepoisDeInserir(acessoDadosLocal, this);


                //Finaliza a transação
                acessoDadosLocal.FinalizarTransacao();

                // Grava o log
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception ex)
            {
                // Callers get a plain Exception carrying only the message. The original type and
                // inner exception are lost.
                throw new Exception(ex.Message);
            }
            finally
            {
                // This runs on success and on failure, including when the object came from the
                // AcessoDados property.
                acessoDadosLocal.FecharConexao();
            }
        }

        /// <summary>
        /// Updates the header, then brings each non-null child table in line with its cached copy,
        /// all in one transaction. A child table left null is not touched in the database.
        /// </summary>
        public void Atualizar()
        {
            // Without an injected AcessoDados, a new object on the Desenvolvimento connection is
            // used.
            clsAcessoDados acessoDadosLocal = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Desenvolvimento);
            try
            {
                //Inicializar a transação
                acessoDadosLocal.IniciarTransacao();

                acessoDadosLocal._ixvivexAddParametro("@sq_tiporefis", SqlDbType.Int, sqTiporefis);
                acessoDadosLocal._ixvivexAddParametro("@nm_tiporefis", SqlDbType.VarChar, nmTiporefis);
                acessoDadosLocal._ixvivexAddParametro("@dt_inicial", SqlDbType.DateTime, dtInicial);
                acessoDadosLocal._ixvivexAddParametro("@dt_final", SqlDbType.DateTime, dtFinal);
                acessoDadosLocal._ixvivexAddParametro("@nu_percminimoentrada", SqlDbType.Float, nuPercminimoentrada);
                acessoDadosLocal._ixvivexAddParametro("@nu_maximoparcela", SqlDbType.Int, nuMaximoparcela);
                acessoDadosLocal._ixvivexAddParametro("@ds_mensagem", SqlDbType.VarChar, dsMensagem);
                acessoDadosLocal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDadosLocal._ixvivexAddParametro("@vl_minimoparcelafisica", SqlDbType.Float, vlMinimoparcelafisica);
                acessoDadosLocal._ixvivexAddParametro("@vl_minimoparcelajuridica", SqlDbType.Float, vlMinimoparcelajuridica);
                acessoDadosLocal._ixvivexAddParametro("@dt_emissaoarrecadacao", SqlDbType.DateTime, dtEmissaoarrecadacao);
                acessoDadosLocal._ixvivexAddParametro("@vl_minimoentrada", SqlDbType.Float, vlMinimoentrada);
                acessoDadosLocal._ixvivexAddParametro("@nu_percjurosparcela", SqlDbType.Float, nuPercjurosparcela);
                acessoDadosLocal._ixvivexAddParametro("@qt_diasvencimentoparcela", SqlDbType.Int, qtDiasvencimentoparcela);
                acessoDadosLocal._ixvivexAddParametro("@vl_minimoparcelaeppme", SqlDbType.Float, vlMinimoparcelaeppme);
                acessoDadosLocal._ixvivexAddParametro("@vl_minimoparcelamei", SqlDbType.Float, vlMinimoparcelamei);
                acessoDadosLocal._ixvivexAddParametro("@fl_tiporefis", SqlDbType.VarChar, flTiporefis);
                               
                // The header is updated first. Parameters are not cleared before it, so they are
                // added to whatever D already holds.
                acessoDadosLocal._ixvivexExecProcedure("dbo.pa_Tipo_refis");

                
                // Each child table goes through three passes in a fixed order: rows removed from
                // the cached copy are deleted, changed rows are updated, and new rows are
                // inserted.
                if (tiporefisitemdesconto != null) {

                    // The cache key is the table name alone, with no sqTiporefis or nuCnpj. The
                    // comparison therefore uses whichever table getTipoRefisItemDesconto stored
                    // most recently, for any record. That load has to happen for this record
                    // before editing and saving.
                    DifferenceTable dif = DifferenceTable.Compare<TipoRefis>(CacheDataTable.Instance.getCacheTable("tipo_refis_item_desconto"), tiporefisitemdesconto);

                    // Deleted rows are removed using the key values stored in the row itself:
                    // sq_tiporefis, nu_cnpj and sq_itemdesconto.
                    for (int i = 0; i < dif.RemovedRows.Rows.Count; i++) {
                       acessoDadosLocal.Parametros.Clear();
                       acessoDadosLocal._ixvivexAddParametro("@sq_tiporefis", SqlDbType.Int, dif.RemovedRows.Rows[i]["sq_tiporefis"]);
                       acessoDadosLocal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, dif.RemovedRows.Rows[i]["nu_cnpj"]);
                       acessoDadosLocal._ixvivexAddParametro("@sq_itemdesconto", SqlDbType.Int, dif.RemovedRows.Rows[i]["sq_itemdesconto"]);
                      
                       acessoDadosLocal._ixvivexExecProcedure("dbo.pe_tipo_refis_tipo_refis_item_desconto");
                    }

                    // Changed rows are updated by their own three key columns together with the
                    // new qt_parcela and nu_percentual.
                    for (int i = 0; i < dif.ChangedRows.Rows.Count; i++) {
                       acessoDadosLocal.Parametros.Clear();
                       acessoDadosLocal._ixvivexAddParametro("@sq_tiporefis", SqlDbType.Int, dif.ChangedRows.Rows[i]["sq_tiporefis"]);
                       acessoDadosLocal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, dif.ChangedRows.Rows[i]["nu_cnpj"]);
                       acessoDadosLocal._ixvivexAddParametro("@qt_parcela", SqlDbType.Int, dif.ChangedRows.Rows[i]["qt_parcela"]);
                       acessoDadosLocal._ixvivexAddParametro("@nu_percentual", SqlDbType.Float, dif.ChangedRows.Rows[i]["nu_percentual"]);
                       acessoDadosLocal._ixvivexAddParametro("@sq_itemdesconto", SqlDbType.Int, dif.ChangedRows.Rows[i]["sq_itemdesconto"]);
                       
                       acessoDadosLocal._ixvivexExecProcedure("dbo.pa_tipo_refis_tipo_refis_item_desconto");
                    }

                    // New rows take their parent key from this object and send no sq_itemdesconto.
                    // The procedure is the one Inserir uses.
                    for (int i = 0; i < dif.InsertedRows.Rows.Count; i++)
                    {
                       acessoDadosLocal.Parametros.Clear();

                       acessoDadosLocal._ixvivexAddParametro("@sq_tiporefis", SqlDbType.Int, sqTiporefis);
                       acessoDadosLocal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                       acessoDadosLocal._ixvivexAddParametro("@qt_parcela", SqlDbType.Int, dif.InsertedRows.Rows[i]["qt_parcela"]);
                       acessoDadosLocal._ixvivexAddParametro("@nu_percentual", SqlDbType.Float, dif.InsertedRows.Rows[i]["nu_percentual"]);
                       
                       acessoDadosLocal._ixvivexExecProcedure("dbo.pi_tipo_refis_tipo_refis_item_desconto");
                    }
                }
                
                // Same three-pass sync for installment rows, keyed by sq_itemparcela and carrying
                // qt_parcela and nu_valor.
                if (tiporefisitemparcela != null) {

                    // Depends on getTipoRefisItemParcela having cached "tipo_refis_item_parcela"
                    // for this record.
                    DifferenceTable dif = DifferenceTable.Compare<TipoRefis>(CacheDataTable.Instance.getCacheTable("tipo_refis_item_parcela"), tiporefisitemparcela);

                    for (int i = 0; i < dif.RemovedRows.Rows.Count; i++) {
                       acessoDadosLocal.Parametros.Clear();
                       acessoDadosLocal._ixvivexAddParametro("@sq_tiporefis", SqlDbType.Int, dif.RemovedRows.Rows[i]["sq_tiporefis"]);
                       acessoDadosLocal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, dif.RemovedRows.Rows[i]["nu_cnpj"]);
                       acessoDadosLocal._ixvivexAddParametro("@sq_itemparcela", SqlDbType.Int, dif.RemovedRows.Rows[i]["sq_itemparcela"]);
                      
                       acessoDadosLocal._ixvivexExecProcedure("dbo.pe_tipo_refis_tipo_refis_item_parcela");
                    }

                    for (int i = 0; i < dif.ChangedRows.Rows.Count; i++) {
                       acessoDadosLocal.Parametros.Clear();
                       acessoDadosLocal._ixvivexAddParametro("@sq_tiporefis", SqlDbType.Int, dif.ChangedRows.Rows[i]["sq_tiporefis"]);
                       acessoDadosLocal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, dif.ChangedRows.Rows[i]["nu_cnpj"]);
                       acessoDadosLocal._ixvivexAddParametro("@qt_parcela", SqlDbType.Int, dif.ChangedRows.Rows[i]["qt_parcela"]);
                       acessoDadosLocal._ixvivexAddParametro("@nu_valor", SqlDbType.Float, dif.ChangedRows.Rows[i]["nu_valor"]);
                       acessoDadosLocal._ixvivexAddParametro("@sq_itemparcela", SqlDbType.Int, dif.ChangedRows.Rows[i]["sq_itemparcela"]);
                       
                       acessoDadosLocal._ixvivexExecProcedure("dbo.pa_tipo_refis_tipo_refis_item_parcela");
                    }

                    for (int i = 0; i < dif.InsertedRows.Rows.Count; i++)
                    {
                       acessoDadosLocal.Parametros.Clear();

                       acessoDadosLocal._ixvivexAddParametro("@sq_tiporefis", SqlDbType.Int, sqTiporefis);
                       acessoDadosLocal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                       acessoDadosLocal._ixvivexAddParametro("@qt_parcela", SqlDbType.Int, dif.InsertedRows.Rows[i]["qt_parcela"]);
                       acessoDadosLocal._ixvivexAddParametro("@nu_valor", SqlDbType.Float, dif.InsertedRows.Rows[i]["nu_valor"]);
                       
                       acessoDadosLocal._ixvivexExecProcedure("dbo.pi_tipo_refis_tipo_refis_item_parcela");
                    }
                }
                
                // Same three-pass sync for interest rows, keyed by sq_jurosparcelamento.
                // nu_percentualjuros is again bound as Char.
                if (tiporefisjurosparcelamento != null) {

                    // Depends on getTipoRefisJurosParcelamento having cached
                    // "tipo_refis_juros_parcelamento" for this record.
                    DifferenceTable dif = DifferenceTable.Compare<TipoRefis>(CacheDataTable.Instance.getCacheTable("tipo_refis_juros_parcelamento"), tiporefisjurosparcelamento);

                    for (int i = 0; i < dif.RemovedRows.Rows.Count; i++) {
                       acessoDadosLocal.Parametros.Clear();
                       acessoDadosLocal._ixvivexAddParametro("@sq_tiporefis", SqlDbType.Int, dif.RemovedRows.Rows[i]["sq_tiporefis"]);
                       acessoDadosLocal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, dif.RemovedRows.Rows[i]["nu_cnpj"]);
                       acessoDadosLocal._ixvivexAddParametro("@sq_jurosparcelamento", SqlDbType.Int, dif.RemovedRows.Rows[i]["sq_jurosparcelamento"]);
                      
                       acessoDadosLocal._ixvivexExecProcedure("dbo.pe_tipo_refis_tipo_refis_juros_parcelamento");
                    }

                    for (int i = 0; i < dif.ChangedRows.Rows.Count; i++) {
                       acessoDadosLocal.Parametros.Clear();
                       acessoDadosLocal._ixvivexAddParametro("@sq_tiporefis", SqlDbType.Int, dif.ChangedRows.Rows[i]["sq_tiporefis"]);
                       acessoDadosLocal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, dif.ChangedRows.Rows[i]["nu_cnpj"]);
                       acessoDadosLocal._ixvivexAddParametro("@qt_parcela", SqlDbType.Int, dif.ChangedRows.Rows[i]["qt_parcela"]);
                       acessoDadosLocal._ixvivexAddParametro("@nu_percentualjuros", SqlDbType.Char, dif.ChangedRows.Rows[i]["nu_percentualjuros"]);
                       acessoDadosLocal._ixvivexAddParametro("@sq_jurosparcelamento", SqlDbType.Int, dif.ChangedRows.Rows[i]["sq_jurosparcelamento"]);
                       
                       acessoDadosLocal._ixvivexExecProcedure("dbo.pa_tipo_refis_tipo_refis_juros_parcelamento");
                    }

                    for (int i = 0; i < dif.InsertedRows.Rows.Count; i++)
                    {
                       acessoDadosLocal.Parametros.Clear();

                       acessoDadosLocal._ixvivexAddParametro("@sq_tiporefis", SqlDbType.Int, sqTiporefis);
                       acessoDadosLocal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                       acessoDadosLocal._ixvivexAddParametro("@qt_parcela", SqlDbType.Int, dif.InsertedRows.Rows[i]["qt_parcela"]);
                       acessoDadosLocal._ixvivexAddParametro("@nu_percentualjuros", SqlDbType.Char, dif.InsertedRows.Rows[i]["nu_percentualjuros"]);
                       
                       acessoDadosLocal._ixvivexExecProcedure("dbo.pi_tipo_refis_tipo_refis_juros_parcelamento");
                    }
                }
                
                // Same three-pass sync for fixed-installment dates, keyed by sq_parcelafixa, with
                // dt_parcelafixa as the only data column.
                if (tiporefisparcelafixa != null) {

                    // Depends on getTipoRefisParcelaFixa having cached "tipo_refis_parcela_fixa"
                    // for this record.
                    DifferenceTable dif = DifferenceTable.Compare<TipoRefis>(CacheDataTable.Instance.getCacheTable("tipo_refis_parcela_fixa"), tiporefisparcelafixa);

                    for (int i = 0; i < dif.RemovedRows.Rows.Count; i++) {
                       acessoDadosLocal.Parametros.Clear();
                       acessoDadosLocal._ixvivexAddParametro("@sq_tiporefis", SqlDbType.Int, dif.RemovedRows.Rows[i]["sq_tiporefis"]);
                       acessoDadosLocal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, dif.RemovedRows.Rows[i]["nu_cnpj"]);
                       acessoDadosLocal._ixvivexAddParametro("@sq_parcelafixa", SqlDbType.Int, dif.RemovedRows.Rows[i]["sq_parcelafixa"]);
                      
                       acessoDadosLocal._ixvivexExecProcedure("dbo.pe_tipo_refis_tipo_refis_parcela_fixa");
                    }

                    for (int i = 0; i < dif.ChangedRows.Rows.Count; i++) {
                       acessoDadosLocal.Parametros.Clear();
                       acessoDadosLocal._ixvivexAddParametro("@sq_tiporefis", SqlDbType.Int, dif.ChangedRows.Rows[i]["sq_tiporefis"]);
                       acessoDadosLocal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, dif.ChangedRows.Rows[i]["nu_cnpj"]);
                       acessoDadosLocal._ixvivexAddParametro("@dt_parcelafixa", SqlDbType.DateTime, dif.ChangedRows.Rows[i]["dt_parcelafixa"]);
                       acessoDadosLocal._ixvivexAddParametro("@sq_parcelafixa", SqlDbType.Int, dif.ChangedRows.Rows[i]["sq_parcelafixa"]);
                       
                       acessoDadosLocal._ixvivexExecProcedure("dbo.pa_tipo_refis_tipo_refis_parcela_fixa");
                    }

                    for (int i = 0; i < dif.InsertedRows.Rows.Count; i++)
                    {
                       acessoDadosLocal.Parametros.Clear();

                       acessoDadosLocal._ixvivexAddParametro("@sq_tiporefis", SqlDbType.Int, sqTiporefis);
                       acessoDadosLocal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                       acessoDadosLocal._ixvivexAddParametro("@dt_parcelafixa", SqlDbType.DateTime, dif.InsertedRows.Rows[i]["dt_parcelafixa"]);
                       
                       acessoDadosLocal._ixvivexExecProcedure("dbo.pi_tipo_refis_tipo_refis_parcela_fixa");
                    }
                }
                
                //Finaliza a transação
                acessoDadosLocal.FinalizarTransacao();

                // Grava o log
                GravarLogEvento(Evento.Alterar);
            }
            catch (Exception ex)
            {
                // Callers get a plain Exception with only the message, as in Inserir.
                throw new Exception(ex.Message);
            }
            finally
            {
                // The connection is closed even when the update fails partway.
                acessoDadosLocal.FecharConexao();
            }
        }                       

        /// <summary>
        /// Deletes the header selected by sqTiporefis and nuCnpj through pe_Tipo_refis. There is no
        /// transaction and no FecharConexao, and nothing here deletes the child tables.
        /// </summary>
        public void Excluir()
        {
            try
            {
                    clsAcessoDados acessoDadosLocal = (acessoDados != null) ? acessoDados : new clsAcessoDados();

                    acessoDadosLocal._ixvivexAddParametro("@sq_tiporefis", SqlDbType.Int, sqTiporefis);
                    acessoDadosLocal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    acessoDadosLocal._ixvivexExecProcedure("dbo.pe_Tipo_refis");

                    // Grava o log
                    GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }
               
        /// <summary>
        /// Loads the discount rows of the current record, names the table and caches it. The result
        /// is returned, not assigned to TipoRefisItemDesconto, so the caller sets that property.
        /// </summary>
        public DataTable getTipoRefisItemDesconto()
        {
            try
            {
                clsAcessoDados acessoDadosLocal = (acessoDados != null) ? acessoDados : new clsAcessoDados();

                acessoDadosLocal._ixvivexAddParametro("@sq_tiporefis", SqlDbType.Int, sqTiporefis);
                acessoDadosLocal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                DataTable dt = acessoDadosLocal._ixvivexGetDataTable("dbo.pc_Tipo_refis_Tipo_refis_item_desconto");
                // The table name is set to match the cache key and the PrimaryKey TableName on
                // TipoRefisItemDesconto.
                dt.TableName = "tipo_refis_item_desconto";
                // This overwrites any earlier table cached under this name. Atualizar later uses
                // that cached table as the old state.
                CacheDataTable.Instance.Add("tipo_refis_item_desconto", dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable getTipoRefisItemDesconto(string busca)
        {
            try
            {
                clsAcessoDados acessoDadosLocal = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                acessoDadosLocal._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                acessoDadosLocal._ixvivexAddParametro("@sq_tiporefis", SqlDbType.Int, sqTiporefis);
                acessoDadosLocal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                DataTable dt = acessoDadosLocal._ixvivexGetDataTable("dbo.pc_Tipo_refis_Tipo_refis_item_desconto");
                dt.TableName = "tipo_refis_item_desconto";
                CacheDataTable.Instance.Add("tipo_refis_item_desconto", dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }        
        /// <summary>
        /// Loads the installment rows of the current record and caches them as
        /// "tipo_refis_item_parcela" for Atualizar.
        /// </summary>
        public DataTable getTipoRefisItemParcela()
        {
            try
            {
                clsAcessoDados acessoDadosLocal = (acessoDados != null) ? acessoDados : new clsAcessoDados();

                acessoDadosLocal._ixvivexAddParametro("@sq_tiporefis", SqlDbType.Int, sqTiporefis);
                acessoDadosLocal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                DataTable dt = acessoDadosLocal._ixvivexGetDataTable("dbo.pc_Tipo_refis_Tipo_refis_item_parcela");
                dt.TableName = "tipo_refis_item_parcela";
                CacheDataTable.Instance.Add("tipo_refis_item_parcela", dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Filtered form. Its result replaces the cached installment table.
        /// </summary>
        public DataTable getTipoRefisItemParcela(string busca)
        {
            try
            {
                clsAcessoDados acessoDadosLocal = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                acessoDadosLocal._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                acessoDadosLocal._ixvivexAddParametro("@sq_tiporefis", SqlDbType.Int, sqTiporefis);
                acessoDadosLocal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                DataTable dt = acessoDadosLocal._ixvivexGetDataTable("dbo.pc_Tipo_refis_Tipo_refis_item_parcela");
                dt.TableName = "tipo_refis_item_parcela";
                CacheDataTable.Instance.Add("tipo_refis_item_parcela", dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }        
        /// <summary>
        /// Loads the interest rows of the current record and caches them as
        /// "tipo_refis_juros_parcelamento" for Atualizar.
        /// </summary>
        public DataTable getTipoRefisJurosParcelamento()
        {
            try
            {
                clsAcessoDados acessoDadosLocal = (acessoDados != null) ? acessoDados : new clsAcessoDados();

                acessoDadosLocal._ixvivexAddParametro("@sq_tiporefis", SqlDbType.Int, sqTiporefis);
                acessoDadosLocal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                DataTable dt = acessoDadosLocal._ixvivexGetDataTable("dbo.pc_Tipo_refis_Tipo_refis_juros_parcelamento");
                dt.TableName = "tipo_refis_juros_parcelamento";
                CacheDataTable.Instance.Add("tipo_refis_juros_parcelamento", dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Filtered form. Its result replaces the cached interest table.
        /// </summary>
        public DataTable getTipoRefisJurosParcelamento(string busca)
        {
            try
            {
                clsAcessoDados acessoDadosLocal = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                acessoDadosLocal._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                acessoDadosLocal._ixvivexAddParametro("@sq_tiporefis", SqlDbType.Int, sqTiporefis);
                acessoDadosLocal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                DataTable dt = acessoDadosLocal._ixvivexGetDataTable("dbo.pc_Tipo_refis_Tipo_refis_juros_parcelamento");
                dt.TableName = "tipo_refis_juros_parcelamento";
                CacheDataTable.Instance.Add("tipo_refis_juros_parcelamento", dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }        
        /// <summary>
        /// Loads the fixed-installment dates of the current record and caches them as
        /// "tipo_refis_parcela_fixa" for Atualizar.
        /// </summary>
        public DataTable getTipoRefisParcelaFixa()
        {
            try
            {
                clsAcessoDados acessoDadosLocal = (acessoDados != null) ? acessoDados : new clsAcessoDados();

                acessoDadosLocal._ixvivexAddParametro("@sq_tiporefis", SqlDbType.Int, sqTiporefis);
                acessoDadosLocal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                DataTable dt = acessoDadosLocal._ixvivexGetDataTable("dbo.pc_Tipo_refis_Tipo_refis_parcela_fixa");
                dt.TableName = "tipo_refis_parcela_fixa";
                CacheDataTable.Instance.Add("tipo_refis_parcela_fixa", dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Filtered form. Its result replaces the cached fixed-installment table.
        /// </summary>
        public DataTable getTipoRefisParcelaFixa(string busca)
        {
            try
            {
                clsAcessoDados acessoDadosLocal = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                acessoDadosLocal._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                acessoDadosLocal._ixvivexAddParametro("@sq_tiporefis", SqlDbType.Int, sqTiporefis);
                acessoDadosLocal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                DataTable dt = acessoDadosLocal._ixvivexGetDataTable("dbo.pc_Tipo_refis_Tipo_refis_parcela_fixa");
                dt.TableName = "tipo_refis_parcela_fixa";
                CacheDataTable.Instance.Add("tipo_refis_parcela_fixa", dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        public static Boolean Existe(System.Collections.Hashtable keys)
        {
            Boolean Existe = false;

            if (keys.Count > 0)
            {
                clsAcessoDados acessoDadosLocal = new clsAcessoDados();

                foreach (Object key in keys.Keys)
                    acessoDadosLocal._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                acessoDadosLocal._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

                acessoDadosLocal._ixvivexExecProcedure("dbo.pc_Tipo_refis_Existe");

                // Only a return value whose text is "1" means the record exists. Any other value
                // gives false.
                Existe = (acessoDadosLocal.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false;

            }

            return Existe;
        }

        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados acessoDadosLocal = new clsAcessoDados();

                acessoDadosLocal._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return acessoDadosLocal._ixvivexGetDataTable("dbo.pc_Tipo_refis");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Adds one "@"-prefixed text parameter per hashtable entry to the search. A null hashtable
        /// throws, and that is rethrown as a plain Exception.
        /// </summary>
        public static DataTable Consultar(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDadosLocal = new clsAcessoDados();
                acessoDadosLocal._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                    acessoDadosLocal._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return acessoDadosLocal._ixvivexGetDataTable("dbo.pc_Tipo_refis");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns whatever reader _ixvivexGetDataReader produces, without closing anything.
        /// Disposing the reader is left to the caller.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados acessoDadosLocal = new clsAcessoDados();
                acessoDadosLocal._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDadosLocal._ixvivexGetDataReader("dbo.pc_Tipo_refis");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDadosLocal = new clsAcessoDados();
                acessoDadosLocal._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                    acessoDadosLocal._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return acessoDadosLocal._ixvivexGetDataReader("dbo.pc_Tipo_refis");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion

    }
}
