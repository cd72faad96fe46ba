/*
 * Represents one row of the Ajuste_contrato table as a set of fields, and moves it to and from the
 * database only through stored procedures run by a clsAcessoDados instance. The instance methods
 * copy the fields into named procedure parameters to insert, update or delete. The static methods
 * take a search string and a Hashtable of keys and return a DataTable, an SqlDataReader or a flag.
 * The Completo variants also write the child rows held in the ContratoPublicacao DataTable,
 * between the same IniciarTransacao and FinalizarTransacao calls as the parent row.
 * AtualizarCompleto decides which child rows to delete, update or insert by comparing that table
 * with the copy that ObterPublicacoes stores in CacheDataTable, so its baseline comes from that
 * earlier call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using _ixvivex.Dados;
using System.Data.SqlClient;
using _ixvivex.Tauro;
using System.Collections;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// The class keeps no connection of its own between calls. Each instance method either reuses
    /// the clsAcessoDados in AcessoDados or builds a new one, and the static methods always build a
    /// new one.
    /// </summary>
    public class AjusteContrato
    {
        /// <summary>
        /// When this is null, every instance method creates its own clsAcessoDados for that call.
        /// When it is set, the methods run on the supplied object instead. Inserir, both list
        /// methods, InserirCompleto and AtualizarCompleto call FecharConexao on it in their finally
        /// blocks, even though the caller supplied it.
        /// </summary>
        _ixvivex.Dados.clsAcessoDados acessoDados = null;
        /// <summary>
        /// Atribui ou retorna um objeto de controle de comunicação com o banco de dados.
        /// </summary>
        public _ixvivex.Dados.clsAcessoDados AcessoDados
        {
            get { return this.acessoDados; }
            set { this.acessoDados = value; }
        }

        private int sqAjuste;
        /// <summary>
        /// Atribui ou retorna o conteúdo do atributo sq_ajuste.
        /// </summary>
        [_ixvivex.Dados.PrimaryKey()]
        public int SqAjuste
        {
            get { return this.sqAjuste; }
            set { this.sqAjuste = value; }
        }

        private string tpAjuste = null;
        /// <summary>
        /// Atribui ou retorna o conteúdo do atributo tp_ajuste.
        /// </summary>
        public string TpAjuste
        {
            get { return this.tpAjuste; }
            // Normalises input: null or "" is stored as null, and anything else is trimmed. For
            // example, " 1 " becomes "1". A value of "   " is not empty to IsNullOrEmpty, so it is
            // trimmed and stored as "" rather than null. Every string property in this class uses
            // this same rule.
            set { this.tpAjuste = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string tpNatureza = null;
        /// <summary>
        /// Atribui ou retorna o conteúdo do atributo tp_natureza.
        /// </summary>
        public string TpNatureza
        {
            get { return this.tpNatureza; }
            set { this.tpNatureza = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dsObjeto = null;
        /// <summary>
        /// Atribui ou retorna o conteúdo do atributo ds_objeto.
        /// </summary>
        public string DsObjeto
        {
            get { return this.dsObjeto; }
            set { this.dsObjeto = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// The date and numeric properties have no normalisation in their setters. Their values are
        /// stored and sent exactly as given.
        /// </summary>
        private Nullable<DateTime> dtAssinatura;
        /// <summary>
        /// Atribui ou retorna o conteúdo do atributo dt_assinatura.
        /// </summary>
        public Nullable<DateTime> DtAssinatura
        {
            get { return this.dtAssinatura; }
            set { this.dtAssinatura = value; }
        }

        private Nullable<DateTime> dtInicio;
        /// <summary>
        /// Atribui ou retorna o conteúdo do atributo dt_inicio.
        /// </summary>
        public Nullable<DateTime> DtInicio
        {
            get { return this.dtInicio; }
            set { this.dtInicio = value; }
        }

        private Nullable<DateTime> dtFim;
        /// <summary>
        /// Atribui ou retorna o conteúdo do atributo dt_fim.
        /// </summary>
        public Nullable<DateTime> DtFim
        {
            get { return this.dtFim; }
            set { this.dtFim = value; }
        }

        private string nuAjuste = null;
        /// <summary>
        /// Atribui ou retorna o conteúdo do atributo nu_ajuste.
        /// </summary>
        public string NuAjuste
        {
            get { return this.nuAjuste; }
            set { this.nuAjuste = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// VlTotal is a double? and goes out as SqlDbType.Float. An amount such as 0.1 is therefore
        /// carried as a binary floating-point value, not an exact decimal.
        /// </summary>
        private Nullable<double> vlTotal;
        /// <summary>
        /// Atribui ou retorna o conteúdo do atributo vl_total.
        /// </summary>
        public Nullable<double> VlTotal
        {
            get { return this.vlTotal; }
            set { this.vlTotal = value; }
        }

        private int sqContrato;
        /// <summary>
        /// Atribui ou retorna o conteúdo do atributo sq_contrato.
        /// </summary>
        [_ixvivex.Dados.PrimaryKey()]
        public int SqContrato
        {
            get { return this.sqContrato; }
            set { this.sqContrato = value; }
        }

        private string nuCnpj = null;
        /// <summary>
        /// Atribui ou retorna o conteúdo do atributo nu_cnpj.
        /// </summary>
        [_ixvivex.Dados.PrimaryKey()]
        public string NuCnpj
        {
            get { return this.nuCnpj; }
            set { this.nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// DtAnocontrato, DtAno and DtAnoajuste hold strings, not DateTime values, and are sent as
        /// VarChar parameters after the usual trimming.
        /// </summary>
        private string dtAnocontrato = null;
        /// <summary>
        /// Atribui ou retorna o conteúdo do atributo dt_anocontrato.
        /// </summary>
        [_ixvivex.Dados.PrimaryKey()]
        public string DtAnocontrato
        {
            get { return this.dtAnocontrato; }
            set { this.dtAnocontrato = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dtAno = null;
        /// <summary>
        /// Atribui ou retorna o conteúdo do atributo dt_ano.
        /// </summary>
        [_ixvivex.Dados.PrimaryKey()]
        public string DtAno
        {
            get { return this.dtAno; }
            set { this.dtAno = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dtAnoajuste = null;
        /// <summary>
        /// Atribui ou retorna o conteúdo do atributo dt_anoajuste.
        /// </summary>
        public string DtAnoajuste
        {
            get { return this.dtAnoajuste; }
            set { this.dtAnoajuste = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private DataTable contratopublicacao;
        /// <summary>
        /// Holds the child rows that InserirCompleto and AtualizarCompleto write; when it is null,
        /// those methods touch only the parent row. The attribute names the contrato_publicacao
        /// table and six key columns, adding sq_publicacao to this class's five keys. Rows are read
        /// by column name, so the table needs dt_publicacao, tp_publicacao, ds_publicacao and
        /// dt_anocontrato. The rows produced by AtualizarCompleto's comparison are also read by
        /// nu_cnpj, dt_ano, sq_contrato and sq_publicacao. A missing column makes the DataRow
        /// indexer throw.
        /// </summary>
        [_ixvivex.Dados.PrimaryKey(TableName = "contrato_publicacao", CollectionKey=new[]{"nu_cnpj", "dt_ano", "dt_anoContrato", "sq_contrato", "sq_publicacao", "sq_ajuste"})]
        public DataTable ContratoPublicacao
        {
            get { return this.contratopublicacao; }
            set { this.contratopublicacao = value; }
        }

        #region Eventos
        // Define o delegate que pode ser utilizado quando se associarem métodos ao evento - os métodos a serem associados a esse evento devem ter a mesma estrutura desse delegate
        public delegate void AntesDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, AjusteContrato a);
        // Define o evento
        public event AntesDeInserirEventHandler AntesDeInserir;

        // Define o delegate que pode ser utilizado quando se associarem métodos ao evento - os métodos a serem associados a esse evento devem ter a mesma estrutura desse delegate
        public delegate void DepoisDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, AjusteContrato a);
        // Define o evento
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        #endregion
        /// <summary>
        /// Holds the same five key columns, in the same order, that Excluir and ExcluirCompleto
        /// send as parameters.
        /// </summary>
        private string[] keysName = new string[]{"nu_cnpj", "dt_ano", "dt_anoContrato", "sq_contrato", "sq_ajuste"};
        #region Log
        /// <summary>
        /// Builds a new Log around this instance on each call, so the log sees the field values at
        /// the moment of the call. In the list methods, these are the values of the item just
        /// copied into the fields.
        /// </summary>
        private void GravarLogEvento(_ixvivex.Dominus.Evento evento)
        {
            _ixvivex.Dominus.Log log = new _ixvivex.Dominus.Log(this);
            log.Gravar(evento);
        }
        #endregion

        #region Inserir, Atualizar e Excluir

        /// <summary>
        /// Insere os dados em banco conforme os atributos atuais da instância.
        /// </summary>
        public void Inserir()
        {
            // Uses the clsAcessoDados from AcessoDados when one is present, otherwise a new one
            // used only for this call. Either way, it is closed in finally.
            _ixvivex.Dados.clsAcessoDados CD = this.acessoDados != null ? this.acessoDados : new _ixvivex.Dados.clsAcessoDados();

            try
            {
                // The transaction is started before AntesDeInserir, so handlers receive the object
                // after IniciarTransacao has been called. Any commands they run on it come before
                // the insert procedure.
                CD.IniciarTransacao();

                if (this.AntesDeInserir != null) { this.AntesDeInserir(CD, this); }

                // Clears whatever parameters the handlers, or an earlier use of a shared instance,
                // left behind. This way only the fourteen parameters below reach
                // dbo.pi_Ajuste_contrato.
                CD.Parametros.Clear();
                // @sq_ajuste is declared as Output with Size 4 and is filled by the procedure. The
                // current sqAjuste value is not sent.
                CD._ixvivexAddParametro("@sq_ajuste", SqlDbType.Int, ParameterDirection.Output);
                CD.Parametros["@sq_ajuste"].Size = 4;
                CD._ixvivexAddParametro("@tp_ajuste", SqlDbType.Char, this.tpAjuste);
                CD._ixvivexAddParametro("@tp_natureza", SqlDbType.Char, this.tpNatureza);
                CD._ixvivexAddParametro("@ds_objeto", SqlDbType.VarChar, this.dsObjeto);
                CD._ixvivexAddParametro("@dt_assinatura", SqlDbType.DateTime, this.dtAssinatura);
                CD._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, this.dtInicio);
                CD._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, this.dtFim);
                CD._ixvivexAddParametro("@nu_ajuste", SqlDbType.VarChar, this.nuAjuste);
                CD._ixvivexAddParametro("@vl_total", SqlDbType.Float, this.vlTotal);
                CD._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, this.sqContrato);
                CD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                CD._ixvivexAddParametro("@dt_anocontrato", SqlDbType.VarChar, this.dtAnocontrato);
                CD._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                CD._ixvivexAddParametro("@dt_anoajuste", SqlDbType.VarChar, this.dtAnoajuste);

                CD._ixvivexExecProcedure("dbo.pi_Ajuste_contrato");

                // Reads back the key the procedure wrote. The value passes through ToString and
                // then Convert.ToInt32, so 42 becomes "42" and then 42. A DBNull becomes "", and
                // Convert.ToInt32("") throws a FormatException, which the catch below rewraps.
                this.sqAjuste = Convert.ToInt32(CD.Parametros["@sq_ajuste"].Value.ToString());

                // Raised after sqAjuste holds the new key and before FinalizarTransacao. Handlers
                // can therefore use the key and run dependent commands on the same clsAcessoDados.
                if (this.DepoisDeInserir != null) { this.DepoisDeInserir(CD, this); }

                // Reached only when the procedure and every handler succeeded; any exception jumps
                // to the catch and skips this call.
                CD.FinalizarTransacao();

                // Logged after FinalizarTransacao, so a failure inside GravarLogEvento surfaces as
                // an exception from Inserir after the transaction calls have finished.
                this.GravarLogEvento(_ixvivex.Dominus.Evento.Inserir);
            }
            catch (System.Exception ex)
            {
                // Rethrows as a plain System.Exception that carries only the message. Callers
                // cannot catch by the original exception type, and the original stack trace is not
                // attached as an inner exception. Every method here that has a catch follows this
                // pattern.
                throw new System.Exception(ex.Message);
            }
            finally
            {
                // Runs on both success and failure, including when the clsAcessoDados was supplied
                // by the caller through AcessoDados.
                CD.FecharConexao();
            }
        }

        /// <summary>
        /// Insere uma lista de objetos da classe AjusteContrato.
        /// </summary>
        /// <param name="ListAjusteContrato">Objeto do tipo List contendo a lista de AjusteContrato a ser inserida.</param>
        /// <param name="keysExclusao">HashTable de chaves para a exclusão em cascata.</param>
        public void Inserir(List<AjusteContrato> ListAjusteContrato, Hashtable keysExclusao)
        {
            // Makes the same choice of clsAcessoDados as Inserir. The whole batch, including the
            // optional deletion, runs on this one object and ends with a single
            // FinalizarTransacao.
            _ixvivex.Dados.clsAcessoDados CD = this.acessoDados != null ? this.acessoDados : new _ixvivex.Dados.clsAcessoDados();

            try
            {
                CD.IniciarTransacao();

                #region Exclusao
                // When the Hashtable is non-empty, each entry becomes a string parameter named "@"
                // plus the key. For example, key "sq_contrato" with value 7 becomes @sq_contrato =
                // "7". dbo.pe_Ajuste_contrato then runs once, before any insert. An empty table
                // skips the deletion. A null table, or a null value, makes Count or ToString
                // throw, which ends in the catch.
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        CD._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    CD._ixvivexExecProcedure("dbo.pe_Ajuste_contrato");
                }
                #endregion

                // Each pass clears the parameters, copies one item's values into this instance's
                // fields and sends them. After the loop, this instance holds the last item's
                // values. An empty list inserts nothing but still runs the deletion step and
                // FinalizarTransacao.
                for (int i = 0; i < ListAjusteContrato.Count; i++)
                {
                    CD.Parametros.Clear();
                    // An output parameter is declared for each insert, but its value is not read
                    // here. Neither the list items nor this instance receive the generated keys,
                    // and AntesDeInserir and DepoisDeInserir are not raised on this path.
                    CD._ixvivexAddParametro("@sq_ajuste", SqlDbType.Int, ParameterDirection.Output);
                    CD.Parametros["@sq_ajuste"].Size = 4;
                    // The fields are set directly rather than through the properties. Each item's
                    // getters already return values trimmed by that item's own setters, so no
                    // normalisation is lost.
                    this.tpAjuste = ListAjusteContrato[i].TpAjuste;
                    this.tpNatureza = ListAjusteContrato[i].TpNatureza;
                    this.dsObjeto = ListAjusteContrato[i].DsObjeto;
                    this.dtAssinatura = ListAjusteContrato[i].DtAssinatura;
                    this.dtInicio = ListAjusteContrato[i].DtInicio;
                    this.dtFim = ListAjusteContrato[i].DtFim;
                    this.nuAjuste = ListAjusteContrato[i].NuAjuste;
                    this.vlTotal = ListAjusteContrato[i].VlTotal;
                    this.sqContrato = ListAjusteContrato[i].SqContrato;
                    this.nuCnpj = ListAjusteContrato[i].NuCnpj;
                    this.dtAnocontrato = ListAjusteContrato[i].DtAnocontrato;
                    this.dtAno = ListAjusteContrato[i].DtAno;
                    this.dtAnoajuste = ListAjusteContrato[i].DtAnoajuste;                      
                    CD._ixvivexAddParametro("@tp_ajuste", SqlDbType.Char, this.tpAjuste);
                    CD._ixvivexAddParametro("@tp_natureza", SqlDbType.Char, this.tpNatureza);
                    CD._ixvivexAddParametro("@ds_objeto", SqlDbType.VarChar, this.dsObjeto);
                    CD._ixvivexAddParametro("@dt_assinatura", SqlDbType.DateTime, this.dtAssinatura);
                    CD._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, this.dtInicio);
                    CD._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, this.dtFim);
                    CD._ixvivexAddParametro("@nu_ajuste", SqlDbType.VarChar, this.nuAjuste);
                    CD._ixvivexAddParametro("@vl_total", SqlDbType.Float, this.vlTotal);
                    CD._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, this.sqContrato);
                    CD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    CD._ixvivexAddParametro("@dt_anocontrato", SqlDbType.VarChar, this.dtAnocontrato);
                    CD._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    CD._ixvivexAddParametro("@dt_anoajuste", SqlDbType.VarChar, this.dtAnoajuste);

                    CD._ixvivexExecProcedure("dbo.pi_Ajuste_contrato");

                    // Logs once per item, inside the transaction and before FinalizarTransacao,
                    // using the fields just copied from that item.
                    this.GravarLogEvento(_ixvivex.Dominus.Evento.Inserir);
                }

                // Runs only after every item has been inserted; an exception on any item skips it.
                CD.FinalizarTransacao();
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
            finally
            {
                CD.FecharConexao();
            }
        }

        /// <summary>
        /// Atualiza os dados na tabela de acordo com os atributos da instância.
        /// </summary>
        public void Atualizar()
        {
            // Performs one update through dbo.pa_Ajuste_contrato without calling IniciarTransacao.
            // It sends all fourteen fields, this time with sqAjuste as an input instead of an
            // output.
            try
            {
                _ixvivex.Dados.clsAcessoDados CD = this.acessoDados != null ? this.acessoDados : new _ixvivex.Dados.clsAcessoDados();
                // sqAjuste must already hold the key obtained from Inserir or from a query; a
                // field that was never set sends 0.
                CD._ixvivexAddParametro("@sq_ajuste", SqlDbType.Int, this.sqAjuste);
                CD._ixvivexAddParametro("@tp_ajuste", SqlDbType.Char, this.tpAjuste);
                CD._ixvivexAddParametro("@tp_natureza", SqlDbType.Char, this.tpNatureza);
                CD._ixvivexAddParametro("@ds_objeto", SqlDbType.VarChar, this.dsObjeto);
                CD._ixvivexAddParametro("@dt_assinatura", SqlDbType.DateTime, this.dtAssinatura);
                CD._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, this.dtInicio);
                CD._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, this.dtFim);
                CD._ixvivexAddParametro("@nu_ajuste", SqlDbType.VarChar, this.nuAjuste);
                CD._ixvivexAddParametro("@vl_total", SqlDbType.Float, this.vlTotal);
                CD._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, this.sqContrato);
                CD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                CD._ixvivexAddParametro("@dt_anocontrato", SqlDbType.VarChar, this.dtAnocontrato);
                CD._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                CD._ixvivexAddParametro("@dt_anoajuste", SqlDbType.VarChar, this.dtAnoajuste);


                CD._ixvivexExecProcedure("dbo.pa_Ajuste_contrato");

                // Logged only after the procedure call returns without an exception.
                this.GravarLogEvento(_ixvivex.Dominus.Evento.Atualizar);
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

        /// <summary>
        /// Exclui o registro na tabela referente à instância.
        /// </summary>
        public void Excluir()
        {
            // Sends only the five key fields, so only SqAjuste, NuCnpj, DtAno, DtAnocontrato and
            // SqContrato need to be set. It uses the same procedure as the cascade deletion in the
            // list Inserir, which passes its keys as strings from a Hashtable instead.
            try
            {
                _ixvivex.Dados.clsAcessoDados CD = this.acessoDados != null ? this.acessoDados : new _ixvivex.Dados.clsAcessoDados();
				CD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				CD._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
				CD._ixvivexAddParametro("@dt_anocontrato", SqlDbType.VarChar, this.dtAnocontrato);
				CD._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, this.sqContrato);
				CD._ixvivexAddParametro("@sq_ajuste", SqlDbType.Int, this.sqAjuste);

                CD._ixvivexExecProcedure("dbo.pe_Ajuste_contrato");

                this.GravarLogEvento(_ixvivex.Dominus.Evento.Excluir);
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

        /// <summary>
        /// Exclui uma coleção de objetos da classe AjusteContrato.
        /// </summary>
        /// <param name="ListAjusteContrato">Objeto do tipo List contendo a lista de AjusteContrato a ser excluída.</param>
        public void Excluir(List<AjusteContrato> ListAjusteContrato)
        {
            // Deletes every item within one IniciarTransacao/FinalizarTransacao pair on one
            // clsAcessoDados. An exception on any item skips FinalizarTransacao, and FecharConexao
            // runs either way.
            _ixvivex.Dados.clsAcessoDados CD = this.acessoDados != null ? this.acessoDados : new _ixvivex.Dados.clsAcessoDados();

            try
            {
                CD.IniciarTransacao();

                for (int i = 0; i < ListAjusteContrato.Count; i++)
                {
                    // Clears the parameters for each item, then copies only that item's five key
                    // values into this instance. After the loop, this instance carries the last
                    // item's keys, while its other fields are unchanged.
                    CD.Parametros.Clear();
                    this.sqAjuste = ListAjusteContrato[i].SqAjuste;
                    this.nuCnpj = ListAjusteContrato[i].NuCnpj;
                    this.dtAno = ListAjusteContrato[i].DtAno;
                    this.dtAnocontrato = ListAjusteContrato[i].DtAnocontrato;
                    this.sqContrato = ListAjusteContrato[i].SqContrato;
                    CD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    CD._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    CD._ixvivexAddParametro("@dt_anocontrato", SqlDbType.VarChar, this.dtAnocontrato);
                    CD._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, this.sqContrato);
                    CD._ixvivexAddParametro("@sq_ajuste", SqlDbType.Int, this.sqAjuste);

                    CD._ixvivexExecProcedure("dbo.pe_Ajuste_contrato");

                    // Logs each deletion with this instance's fields at that moment, which are the
                    // keys of the item just processed.
                    this.GravarLogEvento(_ixvivex.Dominus.Evento.Excluir);
                }

                CD.FinalizarTransacao();
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
            finally
            {
                CD.FecharConexao();
            }
        }

        #endregion

        /// <summary>
        /// Verifica se a chave consultada existe em banco.
        /// </summary> 
        /// <param name="keys">HashTable com as chaves da tabela.</param>
        public static bool Existe(Hashtable keys)
        {
            // Returns false without touching the database when keys is empty.
            bool retorno = false;
            if (keys.Count > 0)
            {
                // A new clsAcessoDados is always used here. Unlike the other methods, Existe has
                // no catch, so database exceptions reach the caller with their original type.
                _ixvivex.Dados.clsAcessoDados CD = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    // Each entry becomes "@" plus the key, with the value's ToString as its value.
                    // Keys must therefore be the procedure's parameter names without the @, such
                    // as "nu_cnpj".
                    CD._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // The procedure's return value is read back through a Bit parameter named
                // ReturnValue.
                CD._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                CD._ixvivexExecProcedure("dbo.pc_Ajuste_contrato_Existe");
                // Returns true only when the returned value's string form equals "1"; any other
                // value, including DBNull (whose string is ""), gives false.
                retorno = (CD.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
            }
            return retorno;
        }

        /// <summary>
        /// Consulta os registros na tabela Ajuste_contrato
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                // Being static, this always builds a new clsAcessoDados and never uses an
                // AcessoDados set on an instance. busca is passed as a single VarChar parameter,
                // and dbo.pc_Ajuste_contrato decides how it filters.
                _ixvivex.Dados.clsAcessoDados CD = new _ixvivex.Dados.clsAcessoDados();
                CD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return CD._ixvivexGetDataTable("dbo.pc_Ajuste_contrato");
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

        /// <summary>
        /// Consulta os registros na tabela Ajuste_contrato
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados CD = new _ixvivex.Dados.clsAcessoDados();
                CD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Adds each key as an extra string parameter next to @busca, sent to the same
                // procedure as the one-argument overload. A null keys throws in the foreach, and
                // the catch rewraps it.
                foreach (object key in keys.Keys)
                {
                    CD._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return CD._ixvivexGetDataTable("dbo.pc_Ajuste_contrato");
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

        /// <summary>
        /// Consulta os registros na tabela Ajuste_contrato, retornando um leitor.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados CD = new _ixvivex.Dados.clsAcessoDados();
                CD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Returns the SqlDataReader to the caller, who has to read and close it. The catch
                // covers only errors raised while making this call, not errors raised later while
                // the caller reads rows.
                return CD._ixvivexGetDataReader("dbo.pc_Ajuste_contrato");
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

        /// <summary>
        /// Consulta os registros na tabela Ajuste_contrato, retornando um leitor.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados CD = new _ixvivex.Dados.clsAcessoDados();
                CD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Uses the same key handling as Consultar(busca, keys).
                foreach (object key in keys.Keys)
                {
                    CD._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return CD._ixvivexGetDataReader("dbo.pc_Ajuste_contrato");
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }
        
        /// <summary>
        /// Takes the same parameters as Consultar(busca, keys) but reads from
        /// dbo.pd_ObterAjusteContrato instead of dbo.pc_Ajuste_contrato.
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados CD = new _ixvivex.Dados.clsAcessoDados();
                CD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    CD._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return CD._ixvivexGetDataTable("dbo.pd_ObterAjusteContrato");
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }


        /// <summary>
        /// Insere os dados em banco conforme os atributos atuais da instância.
        /// </summary>
        public void InserirCompleto()
        {
            // Follows the same flow as Inserir, but writes the child rows of ContratoPublicacao
            // between the parent insert and DepoisDeInserir, all before FinalizarTransacao.
            _ixvivex.Dados.clsAcessoDados CD = this.acessoDados != null ? this.acessoDados : new _ixvivex.Dados.clsAcessoDados();

            try
            {
                CD.IniciarTransacao();

                if (this.AntesDeInserir != null) { this.AntesDeInserir(CD, this); }

                CD.Parametros.Clear();
                CD._ixvivexAddParametro("@sq_ajuste", SqlDbType.Int, ParameterDirection.Output);
                CD.Parametros["@sq_ajuste"].Size = 4;
                CD._ixvivexAddParametro("@tp_ajuste", SqlDbType.Char, this.tpAjuste);
                CD._ixvivexAddParametro("@tp_natureza", SqlDbType.Char, this.tpNatureza);
                CD._ixvivexAddParametro("@ds_objeto", SqlDbType.VarChar, this.dsObjeto);
                CD._ixvivexAddParametro("@dt_assinatura", SqlDbType.DateTime, this.dtAssinatura);
                CD._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, this.dtInicio);
                CD._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, this.dtFim);
                CD._ixvivexAddParametro("@nu_ajuste", SqlDbType.VarChar, this.nuAjuste);
                CD._ixvivexAddParametro("@vl_total", SqlDbType.Float, this.vlTotal);
                CD._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, this.sqContrato);
                CD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                CD._ixvivexAddParametro("@dt_anocontrato", SqlDbType.VarChar, this.dtAnocontrato);
                CD._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                CD._ixvivexAddParametro("@dt_anoajuste", SqlDbType.VarChar, this.dtAnoajuste);

                CD._ixvivexExecProcedure("dbo.pi_Ajuste_contrato");

                this.sqAjuste = Convert.ToInt32(CD.Parametros["@sq_ajuste"].Value.ToString());

                // Skipped when ContratoPublicacao is null; an empty table writes no children.
                if (this.contratopublicacao != null)
                {
			        for(int i = 0; i < this.contratopublicacao.Rows.Count; i++)
			        {
				        // For each row, sends the parent's new sqAjuste, nuCnpj, dtAno and
				        // sqContrato together with the row's dt_publicacao, tp_publicacao,
				        // ds_publicacao and dt_anocontrato. The row's own sq_publicacao, nu_cnpj,
				        // dt_ano and sq_contrato are not sent, and dt_anocontrato comes from the
				        // row, not from the parent.
				        CD.Parametros.Clear();
						CD._ixvivexAddParametro("@sq_ajuste", SqlDbType.Int, this.sqAjuste);
						CD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
						CD._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
						CD._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, this.sqContrato);
						CD._ixvivexAddParametro("@dt_publicacao", SqlDbType.DateTime, this.contratopublicacao.Rows[i]["dt_publicacao"]);
						CD._ixvivexAddParametro("@tp_publicacao", SqlDbType.VarChar, this.contratopublicacao.Rows[i]["tp_publicacao"]);
						CD._ixvivexAddParametro("@ds_publicacao", SqlDbType.VarChar, this.contratopublicacao.Rows[i]["ds_publicacao"]);
						CD._ixvivexAddParametro("@dt_anocontrato", SqlDbType.VarChar, this.contratopublicacao.Rows[i]["dt_anocontrato"]);

                        CD._ixvivexExecProcedure("dbo.pi_Contrato_publicacao");
			        }
		        }

                // Handlers run only after both the parent and all of its child rows have been
                // written.
                if (this.DepoisDeInserir != null) { this.DepoisDeInserir(CD, this); }

                CD.FinalizarTransacao();

                this.GravarLogEvento(_ixvivex.Dominus.Evento.Inserir);
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
            finally
            {
                CD.FecharConexao();
            }
        }

        /// <summary>
        /// Atualiza os dados na tabela de acordo com os atributos da instância.
        /// </summary>
        public void AtualizarCompleto()
        {
            // Reuses AcessoDados or creates a new object. The parent update and all child changes
            // share one IniciarTransacao/FinalizarTransacao pair, and FecharConexao runs in
            // finally.
            _ixvivex.Dados.clsAcessoDados CD = this.acessoDados != null ? this.acessoDados : new _ixvivex.Dados.clsAcessoDados();

            try
            {
                CD.IniciarTransacao();

                // Updates the parent row first, with the same fourteen values that Atualizar
                // sends.
                CD._ixvivexAddParametro("@sq_ajuste", SqlDbType.Int, this.sqAjuste);
                CD._ixvivexAddParametro("@tp_ajuste", SqlDbType.Char, this.tpAjuste);
                CD._ixvivexAddParametro("@tp_natureza", SqlDbType.Char, this.tpNatureza);
                CD._ixvivexAddParametro("@ds_objeto", SqlDbType.VarChar, this.dsObjeto);
                CD._ixvivexAddParametro("@dt_assinatura", SqlDbType.DateTime, this.dtAssinatura);
                CD._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, this.dtInicio);
                CD._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, this.dtFim);
                CD._ixvivexAddParametro("@nu_ajuste", SqlDbType.VarChar, this.nuAjuste);
                CD._ixvivexAddParametro("@vl_total", SqlDbType.Float, this.vlTotal);
                CD._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, this.sqContrato);
                CD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                CD._ixvivexAddParametro("@dt_anocontrato", SqlDbType.VarChar, this.dtAnocontrato);
                CD._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                CD._ixvivexAddParametro("@dt_anoajuste", SqlDbType.VarChar, this.dtAnoajuste);

                CD._ixvivexExecProcedure("dbo.pa_Ajuste_contrato");

                if (this.contratopublicacao != null)
                {
		            // Compares the table cached under "contrato_publicacao", which
		            // ObterPublicacoes stores, with the current ContratoPublicacao. The result is
		            // split into RemovedRows, ChangedRows and InsertedRows. The baseline is tied
		            // to that fixed cache name, not to this instance.
		            DifferenceTable difer = DifferenceTable.Compare<AjusteContrato>(CacheDataTable.Instance.getCacheTable("contrato_publicacao"), this.contratopublicacao);
                    // Deletions run first. Each is identified by the removed row's own nu_cnpj,
                    // dt_ano, sq_contrato, sq_publicacao and dt_anocontrato, and sq_ajuste is not
                    // sent.
                    for (int i = 0; i < difer.RemovedRows.Rows.Count; i++)
                    {
                        CD.Parametros.Clear();
		                CD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, difer.RemovedRows.Rows[i]["nu_cnpj"]);
						CD._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, difer.RemovedRows.Rows[i]["dt_ano"]);
						CD._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, difer.RemovedRows.Rows[i]["sq_contrato"]);
						CD._ixvivexAddParametro("@sq_publicacao", SqlDbType.Int, difer.RemovedRows.Rows[i]["sq_publicacao"]);
						CD._ixvivexAddParametro("@dt_anocontrato", SqlDbType.VarChar, difer.RemovedRows.Rows[i]["dt_anocontrato"]);

                        CD._ixvivexExecProcedure("dbo.pe_Contrato_publicacao");
			        }
                    // Updates send this instance's sqAjuste together with the changed row's
                    // values, including its sq_publicacao and sq_contrato.
                    for(int i = 0; i < difer.ChangedRows.Rows.Count; i++)
			        {
				        CD.Parametros.Clear();
						CD._ixvivexAddParametro("@sq_ajuste", SqlDbType.Int, this.sqAjuste);
						CD._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, difer.ChangedRows.Rows[i]["sq_contrato"]);
						CD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, difer.ChangedRows.Rows[i]["nu_cnpj"]);
						CD._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, difer.ChangedRows.Rows[i]["dt_ano"]);
						CD._ixvivexAddParametro("@sq_publicacao", SqlDbType.Int, difer.ChangedRows.Rows[i]["sq_publicacao"]);
						CD._ixvivexAddParametro("@dt_publicacao", SqlDbType.DateTime, difer.ChangedRows.Rows[i]["dt_publicacao"]);
						CD._ixvivexAddParametro("@tp_publicacao", SqlDbType.VarChar, difer.ChangedRows.Rows[i]["tp_publicacao"]);
						CD._ixvivexAddParametro("@ds_publicacao", SqlDbType.VarChar, difer.ChangedRows.Rows[i]["ds_publicacao"]);
						CD._ixvivexAddParametro("@dt_anocontrato", SqlDbType.VarChar, difer.ChangedRows.Rows[i]["dt_anocontrato"]);

                        CD._ixvivexExecProcedure("dbo.pa_Contrato_publicacao");
			        }
                    // Inserts run last. They take sqAjuste and sqContrato from this instance and
                    // everything else from the row, and, as in InserirCompleto, no sq_publicacao
                    // is sent.
                    for(int i = 0; i < difer.InsertedRows.Rows.Count; i++)
			        {
				        CD.Parametros.Clear();
						CD._ixvivexAddParametro("@sq_ajuste", SqlDbType.Int, this.sqAjuste);
						CD._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, this.sqContrato);
						CD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, difer.InsertedRows.Rows[i]["nu_cnpj"]);
						CD._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, difer.InsertedRows.Rows[i]["dt_ano"]);
						CD._ixvivexAddParametro("@dt_publicacao", SqlDbType.DateTime, difer.InsertedRows.Rows[i]["dt_publicacao"]);
						CD._ixvivexAddParametro("@tp_publicacao", SqlDbType.VarChar, difer.InsertedRows.Rows[i]["tp_publicacao"]);
						CD._ixvivexAddParametro("@ds_publicacao", SqlDbType.VarChar, difer.InsertedRows.Rows[i]["ds_publicacao"]);
						CD._ixvivexAddParametro("@dt_anocontrato", SqlDbType.VarChar, difer.InsertedRows.Rows[i]["dt_anocontrato"]);

                        CD._ixvivexExecProcedure("dbo.pi_Contrato_publicacao");
			        }
		        }

                // Reached only when the parent update and every child delete, update and insert
                // succeeded.
                CD.FinalizarTransacao();

                this.GravarLogEvento(_ixvivex.Dominus.Evento.Atualizar);
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
            finally
            {
                CD.FecharConexao();
            }
        }

        public static DataTable ObterPublicacoes(string busca, Hashtable keys)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados CD = new _ixvivex.Dados.clsAcessoDados();
                // Only the entries in keys become parameters of dbo.pd_Contrato_ObterPublicacoes,
                // each as "@" plus the key with a string value.
                foreach (object key in keys.Keys)
                {
                    CD._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                DataTable tabela = CD._ixvivexGetDataTable("dbo.pd_Contrato_ObterPublicacoes");

                // Renames the table to contrato_publicacao, matching the TableName on
                // ContratoPublicacao and the cache name that AtualizarCompleto reads.
                tabela.TableName = "contrato_publicacao";

                // Stores the result under "contrato_publicacao", the name AtualizarCompleto reads
                // its comparison baseline from.
                CacheDataTable.Instance.Add("contrato_publicacao", tabela);

                return tabela;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }	
        
        /// <summary>
        /// Sends the five key fields to dbo.pd_AjusteContrato_ExcluirAjuste rather than the
        /// procedure Excluir uses. Like Excluir, it starts no transaction and logs only after the
        /// call returns.
        /// </summary>
        public void ExcluirCompleto()
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados CD = this.acessoDados != null ? this.acessoDados : new _ixvivex.Dados.clsAcessoDados();
                CD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                CD._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                CD._ixvivexAddParametro("@dt_anocontrato", SqlDbType.VarChar, this.dtAnocontrato);
                CD._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, this.sqContrato);
                CD._ixvivexAddParametro("@sq_ajuste", SqlDbType.Int, this.sqAjuste);

                CD._ixvivexExecProcedure("dbo.pd_AjusteContrato_ExcluirAjuste");

                this.GravarLogEvento(_ixvivex.Dominus.Evento.Excluir);
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }
    }
}
