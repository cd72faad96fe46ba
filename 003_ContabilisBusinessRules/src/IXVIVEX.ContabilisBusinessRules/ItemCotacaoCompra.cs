/*
 * Maps one row of the Item_cotacao_compra table onto an object's fields and sends those fields as
 * stored-procedure parameters through clsAcessoDados. The list-based overloads copy each list item
 * into this object's own fields before building its parameters, so the Log created by
 * GravarLogEvento after each statement sees that item's values. Inserir and every list-based write
 * open a transaction on a single clsAcessoDados, run all their calls, then call
 * FinalizarTransacao, and close the connection in a finally block. The single-row Atualizar and
 * Excluir, the static queries, Existe and the get* queries make their calls without a transaction.
 * Every method that catches an error rethrows a plain Exception carrying only the original
 * message.
 */
namespace _ixvivex.ContabilisBusinessRules
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using _ixvivex.Dados;
    using _ixvivex.Dominus;
    using System.ComponentModel;

    /// <summary>
    /// Classe que representa a tabela Item_cotacao_compra do banco de dados.
    /// </summary>
    public class ItemCotacaoCompra
    {
        /// <summary>
        /// Delegate do evento de inserção.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, ItemCotacaoCompra i);
        /// <summary>
        /// Ocorre antes de inserir
        /// </summary>
        [DescriptionAttribute("Ocorre antes de inserir.")]
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Delegate do evento de inserção.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, ItemCotacaoCompra i);
        /// <summary>
        /// Ocorre depois de inserir
        /// </summary>
        [DescriptionAttribute("Ocorre depois de inserir.")]
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        #region Atributos

        /// <summary>
        /// Five column names, in the same order as the five key fields that Excluir sends to the
        /// delete procedure.
        /// </summary>
        private string[] keysName = { "nu_cnpj", "dt_ano", "sq_compra", "sq_item", "nu_cnpjCpfForneCredor" };

        /// <summary>
        /// Optional shared data-access object. When it is null, each write method creates its own
        /// clsAcessoDados for that call. The static methods and the get* queries ignore it and
        /// always create a new one.
        /// </summary>
        private clsAcessoDados acessoDados = null;

        /// <summary>
        /// nuCnpj, dtAno, sqCompra, sqItem and nuCnpjcpffornecredor form the five-part key that
        /// Excluir sends to identify a single row.
        /// </summary>
        private string nuCnpj = null;
        private string dtAno = null;
        /// <summary>
        /// An int field defaults to 0, so if SqCompra or SqItem is never set, the procedures
        /// receive 0.
        /// </summary>
        private int sqCompra;
        private int sqItem;
        private string nuCnpjcpffornecredor = null;
        /// <summary>
        /// These fields are nullable, so an unset value stays distinct from 0 or DateTime.MinValue.
        /// The null is passed unchanged to _ixvivexAddParametro.
        /// </summary>
        private Double? vlCotado;
        private Double? qtCotacao;
        private string tpSituacao = null;
        private string dsObservacao = null;
        private string dsMarca = null;
        private DateTime? dtCotacao;

        #endregion

        /// <summary>
        /// Propriedade responsável por armazenar o objeto de acesso ao banco de dados.
        /// </summary>
        [Browsable(false)]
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

        /// <summary>
        /// Descrição: CNPJ da Unidade Gestora.
        /// Tipo de dados: Varchar(14)
        /// Obrigatório: Sim
        /// FK: Não
        /// </summary>
        public string NuCnpj
        {
            get
            {
                return nuCnpj;
            }
            set
            {
                // Null or empty input is stored as null, and any other input is trimmed. For
                // example, "  123 " becomes "123". A string of spaces such as "   " passes the
                // IsNullOrEmpty test, so it is stored as the empty string rather than null. The
                // other string setters follow the same rule.
                nuCnpj = (String.IsNullOrEmpty(value)) ? null : value.Trim();
            }
        }

        /// <summary>
        /// Descrição: Ano da 1ª Formalização no ano.Corresponde aos 04 primeiros caracteres do número do processo licitatório com número de Dígitos = 17
        /// Tipo de dados: Varchar(4)
        /// Obrigatório: Sim
        /// FK: Não
        /// </summary>
        public string DtAno
        {
            get
            {
                return dtAno;
            }
            set
            {
                dtAno = (String.IsNullOrEmpty(value)) ? null : value.Trim();
            }
        }

        /// <summary>
        /// Descrição: Número da Compra. Corresponde ao Sequencial da compra realizada no processo licitatório.
        /// Tipo de dados: Numeric(18,0)
        /// Obrigatório: Sim
        /// FK: Não
        /// </summary>
        public int SqCompra
        {
            get
            {
                return sqCompra;
            }
            set
            {
                // No range check is done, so 0 or a negative number is stored and later sent as
                // @sq_compra.
                sqCompra = value;
            }
        }

        /// <summary>
        /// Descrição: Número do Item.
        /// Tipo de dados: Numeric(18,0)
        /// Obrigatório: Sim
        /// FK: Não
        /// </summary>
        public int SqItem
        {
            get
            {
                return sqItem;
            }
            set
            {
                sqItem = value;
            }
        }

        /// <summary>
        /// Descrição: CNPJ/CPF do fornecedor que realizou a Cotação
        /// Tipo de dados: Varchar(15)
        /// Obrigatório: Sim
        /// FK: Não
        /// </summary>
        public string NuCnpjcpffornecredor
        {
            get
            {
                return nuCnpjcpffornecredor;
            }
            set
            {
                nuCnpjcpffornecredor = (String.IsNullOrEmpty(value)) ? null : value.Trim();
            }
        }

        /// <summary>
        /// Descrição: Valor total (Preço unitário x Quantidade).
        /// Tipo de dados: Numeric(18,0)
        /// Obrigatório: Sim
        /// FK: Não
        /// </summary>
        public Double? VlCotado
        {
            get
            {
                return vlCotado;
            }
            set
            {
                // The value is not derived from QtCotacao here. Whatever total the caller sets is
                // what gets stored and sent.
                vlCotado = value;
            }
        }

        /// <summary>
        /// Tipo de dados: Numeric(18,0)
        /// Obrigatório: Sim
        /// FK: Não
        /// </summary>
        public Double? QtCotacao
        {
            get
            {
                return qtCotacao;
            }
            set
            {
                qtCotacao = value;
            }
        }

        /// <summary>
        /// Descrição: Indica a situação: A (Aceita) e R (Recusada).
        /// Tipo de dados: Char(1)
        /// Obrigatório: Sim
        /// FK: Não
        /// </summary>
        public string TpSituacao
        {
            get
            {
                return tpSituacao;
            }
            set
            {
                // Trimming means " A " is stored as "A", which fits the one-character @tp_situacao
                // parameter declared as SqlDbType.Char.
                tpSituacao = (String.IsNullOrEmpty(value)) ? null : value.Trim();
            }
        }

        /// <summary>
        /// Descrição: Observaçoes.
        /// Tipo de dados: Varchar(4000)
        /// Obrigatório: Não
        /// FK: Não
        /// </summary>
        public string DsObservacao
        {
            get
            {
                return dsObservacao;
            }
            set
            {
                dsObservacao = (String.IsNullOrEmpty(value)) ? null : value.Trim();
            }
        }

        /// <summary>
        /// Descrição: Descrição da Marca.
        /// Tipo de dados: Varchar(50)
        /// Obrigatório: Não
        /// FK: Não
        /// </summary>
        public string DsMarca
        {
            get
            {
                return dsMarca;
            }
            set
            {
                dsMarca = (String.IsNullOrEmpty(value)) ? null : value.Trim();
            }
        }

        /// <summary>
        /// Descrição: Data da cotacao.
        /// Tipo de dados: Datetime(8)
        /// Obrigatório: Sim
        /// FK: Não
        /// </summary>
        public DateTime? DtCotacao
        {
            get
            {
                return dtCotacao;
            }
            set
            {
                dtCotacao = value;
            }
        }

        /// <summary>
        /// Método responsável por gerar a inforação de log.
        /// </summary>
        /// <param name="evento">Evento a ser registrado no log.</param>
        private void GravarLogEvento(Evento evento)
        {
            // Log receives the whole object, so it records the field values present at the moment
            // of this call. In the list methods, those are the values of the item that was just
            // written.
            Log log = new Log(this);
            log.Gravar(evento);
        }

        /// <summary>
        /// Método responsável pela inserção de registros
        /// </summary>
        /// <returns>void</returns>
        public void Inserir()
        {
            // Reuses the object set through AcessoDados when there is one, so the caller's
            // instance carries the transaction. Otherwise a new instance serves only this call.
            clsAcessoDados acessoDados = (this.acessoDados == null ? new clsAcessoDados() : this.acessoDados);

            try
            {
                // The transaction starts before AntesDeInserir, so any work a handler does through
                // the clsAcessoDados it receives runs inside that same transaction.
                acessoDados.IniciarTransacao();

                if (AntesDeInserir != null)
                {
                    // Handlers get the shared clsAcessoDados and this object. They can still
                    // change fields here, because the parameters are built from the fields only
                    // after this call returns.
                    AntesDeInserir(acessoDados, this);
                }

                // Clears any parameters left on a shared clsAcessoDados or added by an
                // AntesDeInserir handler, so the insert receives only the eleven parameters added
                // below.
                acessoDados.Parametros.Clear();

                // Parameter names follow the column names. Strings go as VarChar or Char, the two
                // sequence numbers as Int, the amounts as Float and the date as DateTime.
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                acessoDados._ixvivexAddParametro("@sq_compra", SqlDbType.Int, sqCompra);
                acessoDados._ixvivexAddParametro("@sq_item", SqlDbType.Int, sqItem);
                acessoDados._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                acessoDados._ixvivexAddParametro("@vl_cotado", SqlDbType.Float, vlCotado);
                acessoDados._ixvivexAddParametro("@qt_cotacao", SqlDbType.Float, qtCotacao);
                acessoDados._ixvivexAddParametro("@tp_situacao", SqlDbType.Char, tpSituacao);
                acessoDados._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);
                acessoDados._ixvivexAddParametro("@ds_marca", SqlDbType.VarChar, dsMarca);
                acessoDados._ixvivexAddParametro("@dt_cotacao", SqlDbType.DateTime, dtCotacao);

                // Runs the insert procedure with the eleven parameters above. If it throws,
                // control jumps to catch, so DepoisDeInserir, FinalizarTransacao and the log entry
                // are all skipped.
                acessoDados._ixvivexExecProcedure("dbo.pi_Item_cotacao_compra");

                if (DepoisDeInserir != null)
                {
                    // Fires after the procedure succeeded but before FinalizarTransacao, so a
                    // handler's database work also falls inside the transaction. If a handler
                    // throws, FinalizarTransacao is not reached.
                    DepoisDeInserir(acessoDados, this);
                }

                acessoDados.FinalizarTransacao();
                // The Inclusao entry is written only after FinalizarTransacao returns. A failure
                // at any earlier step leaves no log entry.
                GravarLogEvento(Evento.Inclusao);
            }
            catch (Exception e)
            {
                // Callers receive a new Exception with just the message. The original exception
                // type, inner exception and stack trace are not passed on.
                throw new Exception(e.Message);
            }
            finally
            {
                // Runs on success and on failure. It also closes the connection of an object
                // supplied through AcessoDados, so a shared instance is closed after each Inserir.
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Método responsável pela inserção de registros
        /// </summary>
        /// <returns>void</returns>
        public void Inserir(List<ItemCotacaoCompra> ListItemCotacaoCompra, System.Collections.Hashtable keysExclusao)
        {
            // Deletes the rows matched by keysExclusao, then inserts each list item, with every
            // call on one clsAcessoDados inside one transaction. AntesDeInserir and
            // DepoisDeInserir are not raised here.
            clsAcessoDados acessoDados = (this.acessoDados == null ? new clsAcessoDados() : this.acessoDados);

            try
            {
                acessoDados.IniciarTransacao();

                // An empty hashtable skips the deletion entirely. Otherwise each entry becomes a
                // parameter named "@" plus the key text, with the value converted by ToString. For
                // example, key "sq_compra" with value 3 becomes @sq_compra = "3". A null value
                // makes ToString throw, and that error reaches the catch.
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        acessoDados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    acessoDados._ixvivexExecProcedure("dbo.pe_Item_cotacao_compra");
                }

                // An empty list performs only the deletion and then calls FinalizarTransacao.
                for (int i = 0; i < ListItemCotacaoCompra.Count; i++)
                {
                    // Clearing here drops the deletion parameters on the first pass, and the
                    // previous item's parameters on later passes.
                    acessoDados.Parametros.Clear();

                    // Values are copied straight into the fields, bypassing the setters. Strings
                    // therefore keep the form the item's own setters produced: already trimmed, or
                    // null.
                    this.nuCnpj = ListItemCotacaoCompra[i].NuCnpj;
                    this.dtAno = ListItemCotacaoCompra[i].DtAno;
                    this.sqCompra = ListItemCotacaoCompra[i].SqCompra;
                    this.sqItem = ListItemCotacaoCompra[i].SqItem;
                    this.nuCnpjcpffornecredor = ListItemCotacaoCompra[i].NuCnpjcpffornecredor;
                    this.vlCotado = ListItemCotacaoCompra[i].VlCotado;
                    this.qtCotacao = ListItemCotacaoCompra[i].QtCotacao;
                    this.tpSituacao = ListItemCotacaoCompra[i].TpSituacao;
                    this.dsObservacao = ListItemCotacaoCompra[i].DsObservacao;
                    this.dsMarca = ListItemCotacaoCompra[i].DsMarca;
                    this.dtCotacao = ListItemCotacaoCompra[i].DtCotacao;

                    acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    acessoDados._ixvivexAddParametro("@sq_compra", SqlDbType.Int, sqCompra);
                    acessoDados._ixvivexAddParametro("@sq_item", SqlDbType.Int, sqItem);
                    acessoDados._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                    acessoDados._ixvivexAddParametro("@vl_cotado", SqlDbType.Float, vlCotado);
                    acessoDados._ixvivexAddParametro("@qt_cotacao", SqlDbType.Float, qtCotacao);
                    acessoDados._ixvivexAddParametro("@tp_situacao", SqlDbType.Char, tpSituacao);
                    acessoDados._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);
                    acessoDados._ixvivexAddParametro("@ds_marca", SqlDbType.VarChar, dsMarca);
                    acessoDados._ixvivexAddParametro("@dt_cotacao", SqlDbType.DateTime, dtCotacao);

                    acessoDados._ixvivexExecProcedure("dbo.pi_Item_cotacao_compra");
                    // Each item is logged inside the loop, before FinalizarTransacao. If a later
                    // item fails, the Inclusao entries for the earlier items have already been
                    // written.
                    GravarLogEvento(Evento.Inclusao);
                }
                // Reached only after the optional deletion and every insert succeeded. Any
                // exception skips it and goes to catch and then finally.
                acessoDados.FinalizarTransacao();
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
        /// Método responsável por atualizar dados na tabela Item_cotacao_compra.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                // This runs one procedure call with no IniciarTransacao, FinalizarTransacao or
                // FecharConexao in this method. The local is declared inside try, so it is not
                // visible in the catch block.
                clsAcessoDados acessoDados = (this.acessoDados == null ? new clsAcessoDados() : this.acessoDados);

                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                acessoDados._ixvivexAddParametro("@sq_compra", SqlDbType.Int, sqCompra);
                acessoDados._ixvivexAddParametro("@sq_item", SqlDbType.Int, sqItem);
                acessoDados._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                acessoDados._ixvivexAddParametro("@vl_cotado", SqlDbType.Float, vlCotado);
                acessoDados._ixvivexAddParametro("@qt_cotacao", SqlDbType.Float, qtCotacao);
                acessoDados._ixvivexAddParametro("@tp_situacao", SqlDbType.Char, tpSituacao);
                acessoDados._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);
                acessoDados._ixvivexAddParametro("@ds_marca", SqlDbType.VarChar, dsMarca);
                acessoDados._ixvivexAddParametro("@dt_cotacao", SqlDbType.DateTime, dtCotacao);

                // Sends the same eleven parameters as Inserir, but to the update procedure
                // dbo.pa_Item_cotacao_compra.
                acessoDados._ixvivexExecProcedure("dbo.pa_Item_cotacao_compra");

                // Logged only if the procedure call returned without throwing.
                GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Método responsável por excluir dados na tabela Item_cotacao_compra.
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Only the five key fields are sent, so the value, quantity, situation,
                // observation, brand and date fields play no part in choosing the row to delete.
                clsAcessoDados acessoDados = (this.acessoDados == null ? new clsAcessoDados() : this.acessoDados);
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                acessoDados._ixvivexAddParametro("@sq_compra", SqlDbType.Int, sqCompra);
                acessoDados._ixvivexAddParametro("@sq_item", SqlDbType.Int, sqItem);
                acessoDados._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                acessoDados._ixvivexExecProcedure("dbo.pe_Item_cotacao_compra");

                // The Exclusao entry uses this object, so the log sees all its fields, including
                // the non-key ones.
                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes each list item by its five key fields, all inside one transaction, logging
        /// Exclusao after each delete. An empty list runs no procedure but still calls
        /// FinalizarTransacao and FecharConexao.
        /// </summary>
        public void Excluir(List<ItemCotacaoCompra> ListItemCotacaoCompra)
        {
            clsAcessoDados acessoDados = (this.acessoDados == null ? new clsAcessoDados() : this.acessoDados);

            try
            {
                acessoDados.IniciarTransacao();

                for (int i = 0; i < ListItemCotacaoCompra.Count; i++)
                {
                    // Clears the previous item's five key parameters so each delete carries only
                    // its own.
                    acessoDados.Parametros.Clear();

                    // Only the key fields are copied from the item. The other fields keep whatever
                    // this object held before, and that is what Log sees alongside the item's
                    // keys.
                    this.nuCnpj = ListItemCotacaoCompra[i].NuCnpj;
                    this.dtAno = ListItemCotacaoCompra[i].DtAno;
                    this.sqCompra = ListItemCotacaoCompra[i].SqCompra;
                    this.sqItem = ListItemCotacaoCompra[i].SqItem;
                    this.nuCnpjcpffornecredor = ListItemCotacaoCompra[i].NuCnpjcpffornecredor;

                    acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    acessoDados._ixvivexAddParametro("@sq_compra", SqlDbType.Int, sqCompra);
                    acessoDados._ixvivexAddParametro("@sq_item", SqlDbType.Int, sqItem);
                    acessoDados._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                    acessoDados._ixvivexExecProcedure("dbo.pe_Item_cotacao_compra");
                    GravarLogEvento(Evento.Exclusao);
                }
                // Reached only after every delete succeeded.
                acessoDados.FinalizarTransacao();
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
        /// Método responsável por verificar se o registro ja existe.
        /// </summary>
        /// <returns>Retorna um valor booleando indicando se o registro existe</returns>
        public static bool Existe(System.Collections.Hashtable keys)
        {
            // Stays false when no keys are given, so an empty hashtable returns false without
            // touching the database.
            bool valorRetorno = false;
            if (keys.Count > 0)
            {
                // There is no try/catch in this method, so exceptions from the data layer reach
                // the caller with their original type.
                clsAcessoDados acessoDados = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    // Each hashtable entry becomes a parameter named "@" plus the key text, with
                    // the value converted by ToString. For example, key "nu_cnpj" produces
                    // @nu_cnpj.
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // Registers a parameter named ReturnValue with ParameterDirection.ReturnValue, so
                // the procedure's return code can be read back after execution.
                acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                acessoDados._ixvivexExecProcedure("dbo.pc_Item_cotacao_compra_Existe");
                // Returns true only when the return value's text is exactly "1". A return of 0, or
                // any other text, gives false.
                valorRetorno = ((acessoDados.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false);
            }
            return valorRetorno;
        }

        /// <summary>
        /// Método responsável por consultar registros na tabela Item_cotacao_compra.
        /// </summary>
        /// <param name="busca">Valores a ser pesquisado no registro. </param>
        /// <returns>Retorna os valores encontrados na tabela Item_cotacao_compra.</returns>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                // Only @busca is sent, and a null busca is passed as given.
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataTable("dbo.pc_Item_cotacao_compra");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Método responsável por consultar registros na tabela Item_cotacao_compra.
        /// </summary>
        /// <param name="busca">Valores a ser pesquisado no registro. </param>
        /// <param name="keys">Chaves-valor a ser pesquisado no registro. </param>
        /// <returns>Retorna os valores encontrados na tabela Item_cotacao_compra.</returns>
        public static DataTable Consultar(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // The same procedure as the single-argument overload also receives the key-value
                // pairs, each named "@" plus the key and sent as text.
                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoDados._ixvivexGetDataTable("dbo.pc_Item_cotacao_compra");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Método responsável por consultar registros na tabela Item_cotacao_compra, retornando objeto SqlDataReader.
        /// </summary>
        /// <param name="busca">Valores a ser pesquisado no registro.</param>
        /// <returns>Retorna os valores encontrados na tabela Item_cotacao_compra.</returns>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // The reader comes straight from _ixvivexGetDataReader. This method does not call
                // FecharConexao, unlike the transactional write methods.
                return acessoDados._ixvivexGetDataReader("dbo.pc_Item_cotacao_compra");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Método responsável por consultar registros na tabela Item_cotacao_compra, retornando objeto SqlDataReader.
        /// </summary>
        /// <param name="busca">Valores a ser pesquisado no registro.</param>
        /// <param name="keys">Chaves-valor a ser pesquisado no registro.</param>
        /// <returns>Retorna os valores encontrados na tabela Item_cotacao_compra.</returns>
        public static SqlDataReader ConsultarReader(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    // Key-value pairs are added in the same way as in Consultar, so the same
                    // hashtable can be passed to either the DataTable or the reader form.
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoDados._ixvivexGetDataReader("dbo.pc_Item_cotacao_compra");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Método responsável por consultar registros na tabela Item_cotacao_compra, retornando objeto DataTable.
        /// Neste método, é utilizada a procedure pd_Licitacao_ObterCotacaoCompra na consulta, que traz o resultado completo da tabela
        /// </summary>
        /// <param name="busca">Valores a ser pesquisado no registro.</param>
        /// <param name="keys">Chaves-valor a ser pesquisado no registro.</param>
        /// <returns>Retorna os valores encontrados na tabela Item_cotacao_compra.</returns>
        public static DataTable ConsultarCompleto(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // Takes the same inputs as the keyed Consultar, but calls
                // dbo.pd_Licitacao_ObterCotacaoCompra instead of dbo.pc_Item_cotacao_compra.
                return acessoDados._ixvivexGetDataTable("dbo.pd_Licitacao_ObterCotacaoCompra");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Método responsável por consultar detalhes do registro da tabela Item_cotacao_compra.
        /// </summary>
        /// <returns>Retorna um DataTable com os dados correspondentes.</returns>
        public DataTable getItemCotacaoCompraCompleto()
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                // Reads the current field values. sqItem is not among the four parameters sent.
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                acessoDados._ixvivexAddParametro("@sq_compra", SqlDbType.Int, sqCompra);
                acessoDados._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                return acessoDados._ixvivexGetDataTable("dbo.pd_ObterItemCotacaoCompra");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes the rows matched by keysExclusao, then calls the insert procedure
        /// dbo.pi_Item_cotacao_compra once per list item, logging each as Alteracao. All of this
        /// runs in one transaction and closes the connection in finally.
        /// </summary>
        public void Atualizar(List<ItemCotacaoCompra> ListItemCotacaoCompra, System.Collections.Hashtable keysExclusao)
        {
            clsAcessoDados acessoDados = (this.acessoDados == null ? new clsAcessoDados() : this.acessoDados);

            try
            {
                acessoDados.IniciarTransacao();

                // As in the bulk Inserir, an empty hashtable skips the deletion, and each entry is
                // sent as "@" plus the key with its value converted to text.
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        acessoDados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    acessoDados._ixvivexExecProcedure("dbo.pe_Item_cotacao_compra");
                }

                for (int i = 0; i < ListItemCotacaoCompra.Count; i++)
                {
                    // Drops the deletion parameters, or the previous item's parameters, before
                    // this item's eleven are added.
                    acessoDados.Parametros.Clear();

                    // Copying into the fields lets GravarLogEvento record this item's values. The
                    // setters are bypassed, so no second trim happens.
                    this.nuCnpj = ListItemCotacaoCompra[i].NuCnpj;
                    this.dtAno = ListItemCotacaoCompra[i].DtAno;
                    this.sqCompra = ListItemCotacaoCompra[i].SqCompra;
                    this.sqItem = ListItemCotacaoCompra[i].SqItem;
                    this.nuCnpjcpffornecredor = ListItemCotacaoCompra[i].NuCnpjcpffornecredor;
                    this.vlCotado = ListItemCotacaoCompra[i].VlCotado;
                    this.tpSituacao = ListItemCotacaoCompra[i].TpSituacao;
                    this.qtCotacao = ListItemCotacaoCompra[i].QtCotacao;
                    this.dsObservacao = ListItemCotacaoCompra[i].DsObservacao;
                    this.dsMarca = ListItemCotacaoCompra[i].DsMarca;
                    this.dtCotacao = ListItemCotacaoCompra[i].DtCotacao;

                    acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    acessoDados._ixvivexAddParametro("@sq_compra", SqlDbType.Int, this.sqCompra);
                    acessoDados._ixvivexAddParametro("@sq_item", SqlDbType.Int, this.sqItem);
                    acessoDados._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, this.nuCnpjcpffornecredor);
                    acessoDados._ixvivexAddParametro("@vl_cotado", SqlDbType.Float, this.vlCotado);
                    acessoDados._ixvivexAddParametro("@tp_situacao", SqlDbType.Char, this.tpSituacao);
                    acessoDados._ixvivexAddParametro("@qt_cotacao", SqlDbType.Float, this.qtCotacao);
                    acessoDados._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                    acessoDados._ixvivexAddParametro("@ds_marca", SqlDbType.VarChar, this.dsMarca);
                    acessoDados._ixvivexAddParametro("@dt_cotacao", SqlDbType.VarChar, this.dtCotacao);

                    acessoDados._ixvivexExecProcedure("dbo.pi_Item_cotacao_compra");
                    GravarLogEvento(Evento.Alteracao);
                }
                // Reached only when the optional deletion and every insert succeeded.
                acessoDados.FinalizarTransacao();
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
        /// Método responsável por consultar detalhes do registro da tabela Item_cotacao_compra.
        /// </summary>
        /// <returns>Retorna um DataTable com os dados correspondentes.</returns>
        public DataTable getCotacaoItemCompleto()
        {
            try
            {
                // Sends the same four parameters, to the same procedure
                // dbo.pd_ObterItemCotacaoCompra, as getItemCotacaoCompraCompleto.
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                acessoDados._ixvivexAddParametro("@sq_compra", SqlDbType.Int, sqCompra);
                acessoDados._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                return acessoDados._ixvivexGetDataTable("dbo.pd_ObterItemCotacaoCompra");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Uses the current nuCnpj, dtAno, sqCompra and supplier fields as parameters for
        /// dbo.pd_ObterTodasCotacoesCompra, without sqItem.
        /// </summary>
        public DataTable getTodasCotacoesCompra()
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                acessoDados._ixvivexAddParametro("@sq_compra", SqlDbType.Int, sqCompra);
                acessoDados._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                return acessoDados._ixvivexGetDataTable("dbo.pd_ObterTodasCotacoesCompra");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes rows by the first item's keys, then inserts every list item, all inside one
        /// transaction, logging each insert as Alteracao.
        /// </summary>
        public void AtualizarSituacao(List<ItemCotacaoCompra> ListItemCotacaoCompra)
        {
            clsAcessoDados acessoDados = (this.acessoDados == null ? new clsAcessoDados() : this.acessoDados);

            try
            {
                acessoDados.IniciarTransacao();

                //para atualizar os itens, primeiro precisa deletar todos os itens do processo

                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, ListItemCotacaoCompra[0].NuCnpj);
                // The deletion is scoped only by item 0's CNPJ, year, purchase and supplier,
                // without sq_item. An empty list makes the index-0 access throw, which the catch
                // rewraps. Rows whose key combination differs from item 0 are not deleted before
                // their items are inserted.
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, ListItemCotacaoCompra[0].DtAno);
                acessoDados._ixvivexAddParametro("@sq_compra", SqlDbType.Int, ListItemCotacaoCompra[0].SqCompra);
                acessoDados._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, ListItemCotacaoCompra[0].NuCnpjcpffornecredor);
                // Runs before the loop, so every insert below works against rows already cleared
                // for that key combination.
                acessoDados._ixvivexExecProcedure("dbo.pe_Item_cotacao_compra");

                for (int i = 0; i < ListItemCotacaoCompra.Count; i++)
                {
                    // Removes the four deletion parameters, or the previous item's eleven, before
                    // this item's parameters are added.
                    acessoDados.Parametros.Clear();

                    // Each item's values are copied into this object's fields so the log written
                    // after the insert records that item.
                    this.nuCnpj = ListItemCotacaoCompra[i].NuCnpj;
                    this.dtAno = ListItemCotacaoCompra[i].DtAno;
                    this.sqCompra = ListItemCotacaoCompra[i].SqCompra;
                    this.sqItem = ListItemCotacaoCompra[i].SqItem;
                    this.nuCnpjcpffornecredor = ListItemCotacaoCompra[i].NuCnpjcpffornecredor;
                    this.vlCotado = ListItemCotacaoCompra[i].VlCotado;
                    this.tpSituacao = ListItemCotacaoCompra[i].TpSituacao;
                    this.qtCotacao = ListItemCotacaoCompra[i].QtCotacao;
                    this.dsObservacao = ListItemCotacaoCompra[i].DsObservacao;
                    this.dsMarca = ListItemCotacaoCompra[i].DsMarca;
                    this.dtCotacao = ListItemCotacaoCompra[i].DtCotacao;

                    acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    acessoDados._ixvivexAddParametro("@sq_compra", SqlDbType.Int, this.sqCompra);
                    acessoDados._ixvivexAddParametro("@sq_item", SqlDbType.Int, this.sqItem);
                    acessoDados._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, this.nuCnpjcpffornecredor);
                    acessoDados._ixvivexAddParametro("@vl_cotado", SqlDbType.Float, this.vlCotado);
                    acessoDados._ixvivexAddParametro("@tp_situacao", SqlDbType.Char, this.tpSituacao);
                    acessoDados._ixvivexAddParametro("@qt_cotacao", SqlDbType.Float, this.qtCotacao);
                    acessoDados._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                    acessoDados._ixvivexAddParametro("@ds_marca", SqlDbType.VarChar, this.dsMarca);
                    acessoDados._ixvivexAddParametro("@dt_cotacao", SqlDbType.VarChar, this.dtCotacao);

                    acessoDados._ixvivexExecProcedure("dbo.pi_Item_cotacao_compra");
                    // Logged inside the loop, before FinalizarTransacao, once for each inserted
                    // item.
                    GravarLogEvento(Evento.Alteracao);
                }
                // Reached only after the deletion and all inserts succeeded. Otherwise control
                // goes through catch to finally.
                acessoDados.FinalizarTransacao();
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
    }
}
