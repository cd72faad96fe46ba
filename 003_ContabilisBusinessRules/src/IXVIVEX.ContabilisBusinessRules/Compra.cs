/*
 * Stores and queries purchase records through stored procedures called on a clsAcessoDados
 * connection. Each instance's private fields match the procedure parameters one for one, and the
 * string setters trim input or turn it into null. Insert, update and delete send those fields to
 * dbo.pi_Compra, dbo.pa_Compra and dbo.pe_Compra and then write a Log entry for the instance. The
 * list overloads load each element into this instance in turn and run all rows between
 * IniciarTransacao and FinalizarTransacao. The static lookups build a new clsAcessoDados and pass
 * a search string plus any extra key/value filters.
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
    /// <summary>
    /// One instance holds one purchase row. The key fields NuCnpj, DtAno and SqCompra must be set
    /// before Atualizar, Excluir, getParticipante or getItemCompraCompleto can address that row.
    /// </summary>
    public class Compra
    {
        private string[] keysName = { "nu_cnpj","dt_ano","sq_compra" };

        /// <summary>
        /// Handler signature for the hook that runs before the insert parameters are built. It
        /// receives the live connection and this instance.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Compra c);
        /// <summary>
        /// Only the single-row Inserir raises this event, after IniciarTransacao. A handler may run
        /// its own commands on the connection or change fields, because the fields are read after
        /// it returns.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Handler signature for the hook that runs after the insert, when SqCompra already holds
        /// the generated key.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Compra c);
        /// <summary>
        /// Only the single-row Inserir raises this event, before FinalizarTransacao, so work done
        /// by the handler falls inside the same transaction.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        /// <summary>
        /// When this is null, each method builds its own connection. When it is set, the connection
        /// is shared, and Inserir and the list Excluir still call FecharConexao on it in their
        /// finally blocks.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        public clsAcessoDados AcessoDados
        {
            get { return this.acessoDados; }
            set { this.acessoDados = value; }
        }

        private string nuCnpj=null ;
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Null and "" both become null; anything else is trimmed. For example, " 123 " becomes
            // "123", and a whitespace-only value "   " passes IsNullOrEmpty and ends as "", not
            // null. Every string setter below follows this same rule.
            set { nuCnpj =  String.IsNullOrEmpty(value ) ? null : value.Trim() ; }
        }
        private string dtAno=null ;
        public string DtAno
        {
            get { return dtAno; }
            set { dtAno =  String.IsNullOrEmpty(value ) ? null : value.Trim() ; }
        }
        private int sqCompra;
        public int SqCompra
        {
            get { return sqCompra; }
            set { sqCompra = value; }
        }
        private string nuProcesso=null ;
        public string NuProcesso
        {
            get { return nuProcesso; }
            set { nuProcesso =  String.IsNullOrEmpty(value ) ? null : value.Trim() ; }
        }
        private string dtAnocompra=null ;
        public string DtAnocompra
        {
            get { return dtAnocompra; }
            set { dtAnocompra =  String.IsNullOrEmpty(value ) ? null : value.Trim() ; }
        }
        /// <summary>
        /// Nullable values are handed to _ixvivexAddParametro unchanged, so how a null date reaches
        /// the procedure depends on that method.
        /// </summary>
        private Nullable < DateTime > dtCompra;
        public Nullable < DateTime > DtCompra
        {
            get { return dtCompra; }
            set { dtCompra = value; }
        }
        private string tpCondicoespag=null ;
        public string TpCondicoespag
        {
            get { return tpCondicoespag; }
            set { tpCondicoespag =  String.IsNullOrEmpty(value ) ? null : value.Trim() ; }
        }
        private bool flRegistropreco;
        public bool FlRegistropreco
        {
            get { return flRegistropreco; }
            set { flRegistropreco = value; }
        }
        private string sgUf=null ;
        public string SgUf
        {
            get { return sgUf; }
            set { sgUf =  String.IsNullOrEmpty(value ) ? null : value.Trim() ; }
        }
        private string cdModalidade=null ;
        public string CdModalidade
        {
            get { return cdModalidade; }
            set { cdModalidade =  String.IsNullOrEmpty(value ) ? null : value.Trim() ; }
        }
        private Nullable < int > sqLicitacao;
        public Nullable < int > SqLicitacao
        {
            get { return sqLicitacao; }
            set { sqLicitacao = value; }
        }
        private Nullable < int > sqDispensa;
        public Nullable < int > SqDispensa
        {
            get { return sqDispensa; }
            set { sqDispensa = value; }
        }
        private string dsAta=null ;
        public string DsAta
        {
            get { return dsAta; }
            set { dsAta =  String.IsNullOrEmpty(value ) ? null : value.Trim() ; }
        }
        private string dsPrazoentrega=null ;
        public string DsPrazoentrega
        {
            get { return dsPrazoentrega; }
            set { dsPrazoentrega =  String.IsNullOrEmpty(value ) ? null : value.Trim() ; }
        }
        private string tpCompra=null ;
        public string TpCompra
        {
            get { return tpCompra; }
            set { tpCompra =  String.IsNullOrEmpty(value ) ? null : value.Trim() ; }
        }
        private bool flExibevalor;
        public bool FlExibevalor
        {
            get { return flExibevalor; }
            set { flExibevalor = value; }
        }
        private string dsEndentrega=null ;
        public string DsEndentrega
        {
            get { return dsEndentrega; }
            set { dsEndentrega =  String.IsNullOrEmpty(value ) ? null : value.Trim() ; }
        }
        private string dsGarantia=null ;
        public string DsGarantia
        {
            get { return dsGarantia; }
            set { dsGarantia =  String.IsNullOrEmpty(value ) ? null : value.Trim() ; }
        }
        private string dsObservacao=null ;
        public string DsObservacao
        {
            get { return dsObservacao; }
            set { dsObservacao =  String.IsNullOrEmpty(value ) ? null : value.Trim() ; }
        }
        private string tpSituacao=null ;
        public string TpSituacao
        {
            get { return tpSituacao; }
            set { tpSituacao =  String.IsNullOrEmpty(value ) ? null : value.Trim() ; }
        }
        private string dtAnomes=null ;
        public string DtAnomes
        {
            get { return dtAnomes; }
            set { dtAnomes =  String.IsNullOrEmpty(value ) ? null : value.Trim() ; }
        }
        private Nullable < DateTime > dtAbertura;
        public Nullable < DateTime > DtAbertura
        {
            get { return dtAbertura; }
            set { dtAbertura = value; }
        }
        private Nullable < DateTime > dtEncerramento;
        public Nullable < DateTime > DtEncerramento
        {
            get { return dtEncerramento; }
            set { dtEncerramento = value; }
        }

        /// <summary>
        /// Builds the Log with this instance, so the log sees the field values as they are at the
        /// moment of the call. In the list overloads those are the values of the row just
        /// processed.
        /// </summary>
        private void GravarLogEvento( Evento evento )
        {
            Log logOperacao = new Log( this );
            logOperacao.Gravar( evento );
        }

        /// <summary>
        /// Runs the whole insert inside one transaction on the shared or a new BaseLocal
        /// connection. The order is: raise AntesDeInserir, call pi_Compra, read the new key, raise
        /// DepoisDeInserir, finish the transaction, then write the log.
        /// </summary>
        public void Inserir()
        {
            // A supplied AcessoDados lets the caller group this insert with other work. Otherwise
            // a connection is built for the BaseLocal target.
            clsAcessoDados conexao = (this.acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.BaseLocal);

            try
            {
                conexao.IniciarTransacao();

                if (AntesDeInserir != null)
                    AntesDeInserir.Invoke(conexao, this);

                // Clearing here drops any parameters left by an AntesDeInserir handler or an
                // earlier call, so pi_Compra receives only the list built below.
                conexao.Parametros.Clear();
                // @sq_compra is declared as Output so the procedure can return the key it
                // generated.
                conexao._ixvivexAddParametro("@sq_compra",SqlDbType.Int  , ParameterDirection.Output );
                // Size 4 matches the byte width of an SQL int.
                conexao.Parametros["@sq_compra"].Size = 4 ;
                conexao._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar  ,  this.nuCnpj  );
                conexao._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar  ,  this.dtAno  );
                conexao._ixvivexAddParametro("@nu_processo",SqlDbType.VarChar  ,  this.nuProcesso  );
                conexao._ixvivexAddParametro("@dt_anocompra",SqlDbType.VarChar  ,  this.dtAnocompra  );
                conexao._ixvivexAddParametro("@dt_compra",SqlDbType.DateTime  ,  this.dtCompra  );
                conexao._ixvivexAddParametro("@tp_condicoespag",SqlDbType.Char  ,  this.tpCondicoespag  );
                conexao._ixvivexAddParametro("@fl_registropreco",SqlDbType.Bit  ,  this.flRegistropreco  );
                conexao._ixvivexAddParametro("@sg_uf",SqlDbType.VarChar  ,  this.sgUf  );
                conexao._ixvivexAddParametro("@cd_modalidade",SqlDbType.VarChar  ,  this.cdModalidade  );
                conexao._ixvivexAddParametro("@sq_licitacao",SqlDbType.Int  ,  this.sqLicitacao  );
                conexao._ixvivexAddParametro("@sq_dispensa",SqlDbType.Int  ,  this.sqDispensa  );
                conexao._ixvivexAddParametro("@ds_ata",SqlDbType.VarChar  ,  this.dsAta  );
                conexao._ixvivexAddParametro("@ds_prazoentrega",SqlDbType.VarChar  ,  this.dsPrazoentrega  );
                conexao._ixvivexAddParametro("@tp_compra",SqlDbType.Char  ,  this.tpCompra  );
                conexao._ixvivexAddParametro("@fl_exibevalor",SqlDbType.Bit  ,  this.flExibevalor  );
                conexao._ixvivexAddParametro("@ds_endentrega",SqlDbType.VarChar  ,  this.dsEndentrega  );
                conexao._ixvivexAddParametro("@ds_garantia",SqlDbType.VarChar  ,  this.dsGarantia  );
                conexao._ixvivexAddParametro("@ds_observacao",SqlDbType.VarChar  ,  this.dsObservacao  );
                conexao._ixvivexAddParametro("@tp_situacao",SqlDbType.Char  ,  this.tpSituacao  );
                conexao._ixvivexAddParametro("@dt_anomes",SqlDbType.VarChar  ,  this.dtAnomes  );
                conexao._ixvivexAddParametro("@dt_abertura",SqlDbType.DateTime  ,  this.dtAbertura  );
                conexao._ixvivexAddParametro("@dt_encerramento",SqlDbType.DateTime  ,  this.dtEncerramento  );
                conexao._ixvivexExecProcedure("dbo.pi_Compra");
                // The output value is read through ToString and parsed. If the procedure leaves it
                // as DBNull, ToString yields "", Convert.ToInt32 throws FormatException, and
                // control goes to the catch before DepoisDeInserir runs.
                sqCompra = Convert.ToInt32(conexao.Parametros["@sq_compra"].Value.ToString());

                if (DepoisDeInserir != null)
                    DepoisDeInserir.Invoke(conexao, this);

                // This call follows DepoisDeInserir so that anything the handler did on the
                // connection is covered by the same transaction.
                conexao.FinalizarTransacao();

                // The log is written only after FinalizarTransacao, so a failure while logging
                // surfaces after the transaction has already been finished.
                this.GravarLogEvento(Evento.Insercao);

            }
            catch (Exception Ex)
            {
                // The rethrown exception carries only the original message; its type, stack trace
                // and inner exception are not kept. Callers can therefore catch only the base
                // Exception.
                throw new Exception(Ex.Message);
            }
            finally
            {
                // Runs on success and on failure alike, and closes the connection even when the
                // caller supplied it through AcessoDados.
                conexao.FecharConexao();
            }
        }

        /// <summary>
        /// Batch insert: first, optionally, deletes the rows matched by keysExclusao, then inserts
        /// each list element with pi_Compra, all inside one transaction. Neither AntesDeInserir nor
        /// DepoisDeInserir is raised here. This instance itself serves as the working buffer for
        /// each row.
        /// </summary>
        public void Inserir(List<Compra> ListCompra, Hashtable keysExclusao)
        {
            clsAcessoDados conexao = (this.acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.BaseLocal);

            try
            {
                conexao.IniciarTransacao();
                // keysExclusao must not be null. An empty table skips the delete step and the
                // method goes straight to the inserts.
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        // Each key becomes a parameter named "@" plus the key, with its value sent
                        // as a string. For example, a key "nu_cnpj" with value "X" adds @nu_cnpj =
                        // "X". A null value would throw on ToString.
                        conexao._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    conexao._ixvivexExecProcedure("dbo.pe_Compra");
                }

                for (int i = 0; i < ListCompra.Count; i++)
                {
                    // Clears the deletion parameters and the previous row's parameters before this
                    // row's list is built.
                    conexao.Parametros.Clear();

                    // The element's values are copied into this instance's fields so the shared
                    // parameter code and GravarLogEvento can read them. After the loop, this
                    // instance holds the last element's values.
                    nuCnpj  = ListCompra[i].NuCnpj;
                    dtAno  = ListCompra[i].DtAno;
                    nuProcesso  = ListCompra[i].NuProcesso;
                    dtAnocompra  = ListCompra[i].DtAnocompra;
                    dtCompra  = ListCompra[i].DtCompra;
                    tpCondicoespag  = ListCompra[i].TpCondicoespag;
                    flRegistropreco  = ListCompra[i].FlRegistropreco;
                    sgUf  = ListCompra[i].SgUf;
                    cdModalidade  = ListCompra[i].CdModalidade;
                    sqLicitacao  = ListCompra[i].SqLicitacao;
                    sqDispensa  = ListCompra[i].SqDispensa;
                    dsAta  = ListCompra[i].DsAta;
                    dsPrazoentrega  = ListCompra[i].DsPrazoentrega;
                    tpCompra  = ListCompra[i].TpCompra;
                    flExibevalor  = ListCompra[i].FlExibevalor;
                    dsEndentrega  = ListCompra[i].DsEndentrega;
                    dsGarantia  = ListCompra[i].DsGarantia;
                    dsObservacao  = ListCompra[i].DsObservacao;
                    tpSituacao  = ListCompra[i].TpSituacao;
                    dtAnomes  = ListCompra[i].DtAnomes;
                    dtAbertura  = ListCompra[i].DtAbertura;
                    dtEncerramento  = ListCompra[i].DtEncerramento;

                    // A fresh output parameter is created for each row, because the Clear above
                    // removed the previous one.
                    conexao._ixvivexAddParametro("@sq_compra", SqlDbType.Int, ParameterDirection.Output);
                    conexao.Parametros["@sq_compra"].Size = 4;

                    conexao._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    conexao._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    conexao._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, this.nuProcesso);
                    conexao._ixvivexAddParametro("@dt_anocompra", SqlDbType.VarChar, this.dtAnocompra);
                    conexao._ixvivexAddParametro("@dt_compra", SqlDbType.DateTime, this.dtCompra);
                    conexao._ixvivexAddParametro("@tp_condicoespag", SqlDbType.Char, this.tpCondicoespag);
                    conexao._ixvivexAddParametro("@fl_registropreco", SqlDbType.Bit, this.flRegistropreco);
                    conexao._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                    conexao._ixvivexAddParametro("@cd_modalidade", SqlDbType.VarChar, this.cdModalidade);
                    conexao._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, this.sqLicitacao);
                    conexao._ixvivexAddParametro("@sq_dispensa", SqlDbType.Int, this.sqDispensa);
                    conexao._ixvivexAddParametro("@ds_ata", SqlDbType.VarChar, this.dsAta);
                    conexao._ixvivexAddParametro("@ds_prazoentrega", SqlDbType.VarChar, this.dsPrazoentrega);
                    conexao._ixvivexAddParametro("@tp_compra", SqlDbType.Char, this.tpCompra);
                    conexao._ixvivexAddParametro("@fl_exibevalor", SqlDbType.Bit, this.flExibevalor);
                    conexao._ixvivexAddParametro("@ds_endentrega", SqlDbType.VarChar, this.dsEndentrega);
                    conexao._ixvivexAddParametro("@ds_garantia", SqlDbType.VarChar, this.dsGarantia);
                    conexao._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                    conexao._ixvivexAddParametro("@tp_situacao", SqlDbType.Char, this.tpSituacao);
                    conexao._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                    conexao._ixvivexAddParametro("@dt_abertura", SqlDbType.DateTime, this.dtAbertura);
                    conexao._ixvivexAddParametro("@dt_encerramento", SqlDbType.DateTime, this.dtEncerramento);
                    conexao._ixvivexExecProcedure("dbo.pi_Compra");
                    sqCompra = Convert.ToInt32(conexao.Parametros["@sq_compra"].Value.ToString());
                    // Writes the generated key back to the list element, so the caller's objects
                    // carry their new keys after the call returns.
                    ListCompra[i].SqCompra = sqCompra;

                    // Logs each row as it is inserted, while this instance still holds that row's
                    // values, before the transaction is finished.
                    this.GravarLogEvento(Evento.Insercao);
                }

                // Reached only after every row succeeds; any exception skips it and jumps to the
                // catch.
                conexao.FinalizarTransacao();

            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
            finally
            {
                conexao.FecharConexao();
            }
        }

        /// <summary>
        /// Sends every field, with NuCnpj, DtAno and SqCompra as the row key, to pa_Compra and then
        /// logs Alteracao. Unlike Inserir, this method starts no transaction and does not close the
        /// connection itself.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                // Uses the parameterless constructor rather than BaseLocal, so a self-built
                // connection targets whatever clsAcessoDados picks by default.
                clsAcessoDados conexao = (this.acessoDados != null) ? acessoDados : new clsAcessoDados();
                    conexao._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar  ,  this.nuCnpj  );
                    conexao._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar  ,  this.dtAno  );
                    conexao._ixvivexAddParametro("@sq_compra",SqlDbType.Int  ,  this.sqCompra  );
                    conexao._ixvivexAddParametro("@nu_processo",SqlDbType.VarChar  ,  this.nuProcesso  );
                    conexao._ixvivexAddParametro("@dt_anocompra",SqlDbType.VarChar  ,  this.dtAnocompra  );
                    conexao._ixvivexAddParametro("@dt_compra",SqlDbType.DateTime  ,  this.dtCompra  );
                    conexao._ixvivexAddParametro("@tp_condicoespag",SqlDbType.Char  ,  this.tpCondicoespag  );
                    conexao._ixvivexAddParametro("@fl_registropreco",SqlDbType.Bit  ,  this.flRegistropreco  );
                    conexao._ixvivexAddParametro("@sg_uf",SqlDbType.VarChar  ,  this.sgUf  );
                    conexao._ixvivexAddParametro("@cd_modalidade",SqlDbType.VarChar  ,  this.cdModalidade  );
                    conexao._ixvivexAddParametro("@sq_licitacao",SqlDbType.Int  ,  this.sqLicitacao  );
                    conexao._ixvivexAddParametro("@sq_dispensa",SqlDbType.Int  ,  this.sqDispensa  );
                    conexao._ixvivexAddParametro("@ds_ata",SqlDbType.VarChar  ,  this.dsAta  );
                    conexao._ixvivexAddParametro("@ds_prazoentrega",SqlDbType.VarChar  ,  this.dsPrazoentrega  );
                    conexao._ixvivexAddParametro("@tp_compra",SqlDbType.Char  ,  this.tpCompra  );
                    conexao._ixvivexAddParametro("@fl_exibevalor",SqlDbType.Bit  ,  this.flExibevalor  );
                    conexao._ixvivexAddParametro("@ds_endentrega",SqlDbType.VarChar  ,  this.dsEndentrega  );
                    conexao._ixvivexAddParametro("@ds_garantia",SqlDbType.VarChar  ,  this.dsGarantia  );
                    conexao._ixvivexAddParametro("@ds_observacao",SqlDbType.VarChar  ,  this.dsObservacao  );
                    conexao._ixvivexAddParametro("@tp_situacao",SqlDbType.Char  ,  this.tpSituacao  );
                    conexao._ixvivexAddParametro("@dt_anomes",SqlDbType.VarChar  ,  this.dtAnomes  );
                    conexao._ixvivexAddParametro("@dt_abertura",SqlDbType.DateTime  ,  this.dtAbertura  );
                    conexao._ixvivexAddParametro("@dt_encerramento",SqlDbType.DateTime  ,  this.dtEncerramento  );
                // If the procedure throws, GravarLogEvento is skipped, so only successful updates
                // are logged.
                conexao._ixvivexExecProcedure("dbo.pa_Compra");

                this.GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception Ex)
            { throw new Exception(Ex.Message); }
        }
        /// <summary>
        /// Deletes the single row named by the three key fields and logs Exclusao only when
        /// pe_Compra returns without error.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados conexao = (this.acessoDados != null) ? acessoDados : new clsAcessoDados();
                    conexao._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar  ,  this.nuCnpj  );
                    conexao._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar  ,  this.dtAno  );
                    conexao._ixvivexAddParametro("@sq_compra",SqlDbType.Int  ,  this.sqCompra  );
                conexao._ixvivexExecProcedure("dbo.pe_Compra");

                this.GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception Ex)
            { throw new Exception(Ex.Message); }
        }
        /// <summary>
        /// Deletes each element's row by its key inside one transaction, loading the key into this
        /// instance first so the parameters and the log use it.
        /// </summary>
        public void Excluir(List<Compra> ListCompra)
        {
            clsAcessoDados conexao = (this.acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.BaseLocal);

            try
            {
                conexao.IniciarTransacao();
                for (int i = 0; i < ListCompra.Count; i++)
                {
                    // Without this Clear, the second row would add a second @nu_cnpj to the
                    // parameters already holding the first row's values.
                    conexao.Parametros.Clear();

                    nuCnpj  = ListCompra[i].NuCnpj;
                    dtAno  = ListCompra[i].DtAno;
                    // Only the three key fields are copied; this instance's other fields keep
                    // their earlier values, and the log for this row sees them as they are.
                    sqCompra  = ListCompra[i].SqCompra;

                    conexao._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    conexao._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    conexao._ixvivexAddParametro("@sq_compra", SqlDbType.Int, this.sqCompra);
                    conexao._ixvivexExecProcedure("dbo.pe_Compra");

                    this.GravarLogEvento(Evento.Exclusao);
                }

                // Reached only if every delete in the loop succeeds.
                conexao.FinalizarTransacao();

            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
            finally
            {
                conexao.FecharConexao();
            }
        }

        /// <summary>
        /// Asks pc_Compra_Existe whether a row matches the given key/value pairs. An empty table
        /// returns false without calling the database.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool retorno = false;

            if (keys.Count > 0)
            {
                // A static method cannot see AcessoDados, so it always builds its own default
                // connection.
                clsAcessoDados conexao = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    // Keys become parameter names as in the batch insert. For example, "sq_compra"
                    // → 5 is sent as @sq_compra = "5".
                    conexao._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                // The procedure's return code is captured through a parameter with
                // ParameterDirection.ReturnValue.
                conexao._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

                conexao._ixvivexExecProcedure("dbo.pc_Compra_Existe");

                // Only a value whose text is exactly "1" counts as true. A 0, or any other return
                // code, gives false.
                retorno = (conexao.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false;

            }

            return retorno;
        }
        /// <summary>
        /// Passes the search text to pc_Compra and returns the result set as a DataTable. How the
        /// text is matched against rows is decided inside the procedure.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados conexao = new clsAcessoDados();
                conexao._ixvivexAddParametro("@busca",SqlDbType.VarChar  ,busca );
                return conexao._ixvivexGetDataTable("dbo.pc_Compra");
            }
            catch (Exception Ex)
            { throw new Exception(Ex.Message); }
        }
        /// <summary>
        /// Works like the single-argument overload but adds each entry of keys as an extra
        /// "@"-prefixed string parameter. keys must not be null.
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados conexao = new clsAcessoDados();
                conexao._ixvivexAddParametro("@busca",SqlDbType.VarChar  ,busca );
                foreach (object key in keys.Keys)
                {
                    conexao._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return conexao._ixvivexGetDataTable("dbo.pc_Compra");
            }
            catch (Exception Ex)
            { throw new Exception(Ex.Message); }
        }

        /// <summary>
        /// Returns a SqlDataReader over pc_Compra's results. The reader holds the connection
        /// created here, so the caller must read and dispose it.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados conexao = new clsAcessoDados();
                conexao._ixvivexAddParametro("@busca",SqlDbType.VarChar  ,busca );
                return conexao._ixvivexGetDataReader("dbo.pc_Compra");
            }
            catch (Exception Ex)
            { throw new Exception(Ex.Message); }
        }
        /// <summary>
        /// The reader version of the filtered lookup; parameters are built the same way as in
        /// Consultar(busca, keys).
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados conexao = new clsAcessoDados();
                conexao._ixvivexAddParametro("@busca",SqlDbType.VarChar  ,busca );
                foreach (object key in keys.Keys)
                {
                    conexao._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return conexao._ixvivexGetDataReader("dbo.pc_Compra");
            }
            catch (Exception Ex)
            { throw new Exception(Ex.Message); }
        }

        /// <summary>
        /// Same parameter scheme as the filtered Consultar, but reads from pd_ObterCompra instead
        /// of pc_Compra.
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados conexao = new clsAcessoDados();
                conexao._ixvivexAddParametro("@busca",SqlDbType.VarChar  ,busca );
                foreach (object key in keys.Keys)
                {
                    conexao._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return conexao._ixvivexGetDataTable("dbo.pd_ObterCompra");
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Returns the participant rows for this purchase from pd_ObterParticipanteCompra. NuCnpj,
        /// DtAno and SqCompra must already identify the row, for example after Inserir has filled
        /// SqCompra.
        /// </summary>
        public DataTable getParticipante()
        {
            try
            {
                clsAcessoDados conexao = (this.acessoDados != null) ? acessoDados : new clsAcessoDados();
                    conexao._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar  ,  this.nuCnpj  );
                    conexao._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar  ,  this.dtAno  );
                    conexao._ixvivexAddParametro("@sq_compra",SqlDbType.Int  ,  this.sqCompra  );
                
                return conexao._ixvivexGetDataTable("dbo.pd_ObterParticipanteCompra");
            }
            catch (Exception Ex)
            { throw new Exception(Ex.Message); }
        }
        
        /// <summary>
        /// Returns this purchase's item rows from pd_ObterItemCompra, keyed by the same three
        /// fields as getParticipante.
        /// </summary>
        public DataTable getItemCompraCompleto()
        {
            try
            {
                clsAcessoDados conexao = (this.acessoDados != null) ? acessoDados : new clsAcessoDados();
                    conexao._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar  ,  this.nuCnpj  );
                    conexao._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar  ,  this.dtAno  );
                    conexao._ixvivexAddParametro("@sq_compra",SqlDbType.Int  ,  this.sqCompra  );
                
                return conexao._ixvivexGetDataTable("dbo.pd_ObterItemCompra");
            }
            catch (Exception Ex)
            { throw new Exception(Ex.Message); }
        }
        
}	
}
