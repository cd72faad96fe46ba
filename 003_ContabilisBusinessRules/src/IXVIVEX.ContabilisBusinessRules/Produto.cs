/*
 * Maps one product row to the database through a data-access object, `clsAcessoDados`, that runs
 * stored procedures. Each write method loads the instance's fields into named parameters, runs one
 * procedure and then records an event through `GravarLogEvento`. The instance field `acessoDados`
 * lets a caller supply a shared `clsAcessoDados`. The `Completo` methods pass their own `D`
 * through that field so that `ReplicarProdutosParaFundos` runs on the same object and, when
 * `InserirCompleto` is the caller, inside its transaction. The static query methods build
 * parameters from a search text and a `Hashtable` of extra keys and return a `DataTable`, a
 * `SqlDataReader` or a bit result.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Holds one product's column values; the string setters trim input and turn null or empty text
    /// into null, so empty fields reach the procedures as null values.
    /// </summary>
    public class Produto
    {
        private string[] keysName = { "nu_cnpj", "sq_produto" };
        /// <summary>
        /// Optional shared data-access object; when it is null, each write method creates its own.
        /// </summary>
        clsAcessoDados acessoDados = null;

        string nuCnpj = null;
        int sqProduto = 0;
        string nmProduto = null;
        string dsProduto = null;
        string cdGrupo = null;
        string sgUnidade = null;
        /// <summary>
        /// Nullable so that an unset date is passed to the procedures as null rather than as
        /// `DateTime.MinValue`.
        /// </summary>
        DateTime? dtAlteracao = null;
        DateTime? dtDesativacao = null;
        bool flMigracao = false;
        int? sqUnidade = null;
        string dtAno = null;

        #region Construtores

        public Produto()
        {
        }

        #endregion


        #region Propriedades

        /// <summary>
        /// When set, `Inserir`, `Atualizar`, `Excluir` and the other write methods run on this
        /// object instead of a new one; the transactional ones still close its connection in their
        /// `finally` block.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        /// <summary>
        /// `NuCnpj` and `SqProduto` together form the key that `Excluir` sends to identify a row.
        /// </summary>
        [PrimaryKey()]
        public string NuCnpj
        {
            get { return nuCnpj; }
            set { nuCnpj = (string.IsNullOrEmpty(value)) ? null : (value.Trim()); }
        }

        [PrimaryKey()]
        public int SqProduto
        {
            // Zero until `Inserir` or `InserirCompleto` reads the generated value back from the
            // output parameter.
            get { return sqProduto; }
            set { sqProduto = value; }
        }

        public string NmProduto
        {
            get { return nmProduto; }
            set { nmProduto = (string.IsNullOrEmpty(value)) ? null : (value.Trim()); }
        }
        public string DsProduto
        {
            get { return dsProduto; }
            set { dsProduto = (string.IsNullOrEmpty(value)) ? null : (value.Trim()); }
        }
        public string CdGrupo
        {
            get { return cdGrupo; }
            set { cdGrupo = (string.IsNullOrEmpty(value)) ? null : (value.Trim()); }
        }
        public string SgUnidade
        {
            get { return sgUnidade; }
            set { sgUnidade = (string.IsNullOrEmpty(value)) ? null : (value.Trim()); }
        }
        public DateTime? DtAlteracao
        {
            get { return dtAlteracao; }
            set { dtAlteracao = value; }
        }
        public DateTime? DtDesativacao
        {
            get { return dtDesativacao; }
            set { dtDesativacao = value; }
        }
        public bool FlMigracao
        {
            get { return flMigracao; }
            set { flMigracao = value; }
        }
        public int? SqUnidade
        {
            get { return sqUnidade; }
            set { sqUnidade = value; }
        }

        public string DtAno
        {
            get { return dtAno; }
            set { dtAno = (string.IsNullOrEmpty(value)) ? null : (value.Trim()); }
        }
        #endregion

        #region Funcoes Internas
        /// <summary>
        /// Executa a gravacao de informações da entidade no repositorio de eventos
        /// </summary>
        /// <param name="evento">evento a ser registrado na base.</param>
        private void GravarLogEvento(Evento evento)
        {
            // A `Log` is built from this instance, so the logged data is whatever the fields hold
            // at the moment of the call; the list methods depend on this by copying each item into
            // the fields first.
            Log log = new Log(this);
            log.Gravar(evento);
        }
        #endregion

		#region Delegates
		/// <summary>
		/// Both handlers receive the open `clsAcessoDados` already inside the transaction, so their
		/// own calls join it; parameters a handler leaves on `D` are cleared before the insert
		/// runs.
		/// </summary>
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Produto p);
		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Produto p);

		public event AntesDeInserirEventHandler AntesDeInserir;
        public event DepoisDeInserirEventHandler DepoisDeInserir;

		#endregion


        #region Manipulação de Registros

        public void Inserir()
        {
            // The fallback object uses `Conexao.Padrao`, unlike `Atualizar` and `Excluir`, which
            // use the parameterless constructor.
            clsAcessoDados D = (this.acessoDados != null) ? (this.acessoDados) : (new clsAcessoDados(clsAcessoDados.Conexao.Padrao));
            try
            {
                // The insert, both handlers and the id read-back happen between `IniciarTransacao`
                // and `FinalizarTransacao`; an exception skips `FinalizarTransacao`.
                D.IniciarTransacao();
                if (this.AntesDeInserir != null)
                {
                    this.AntesDeInserir(D, this);
                }
                D.Parametros.Clear();
                // The output parameter is declared first so it can be read back by name after
                // `pi_Produto` runs; `Size = 4` matches the byte width of an `Int`.
                D._ixvivexAddParametro("@sq_produto", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_produto"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@nm_produto", SqlDbType.VarChar, this.nmProduto);
                D._ixvivexAddParametro("@ds_produto", SqlDbType.VarChar, this.dsProduto);
                D._ixvivexAddParametro("@cd_grupo", SqlDbType.VarChar, this.cdGrupo);
                D._ixvivexAddParametro("@sg_unidade", SqlDbType.VarChar, this.sgUnidade);
                D._ixvivexAddParametro("@dt_alteracao", SqlDbType.DateTime, this.dtAlteracao);
                D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);
                D._ixvivexAddParametro("@fl_migracao", SqlDbType.Bit, this.flMigracao);
                D._ixvivexAddParametro("@sq_unidade", SqlDbType.Int, this.sqUnidade);
                D._ixvivexExecProcedure("dbo.pi_Produto");
                // Stores the generated key on this instance before `DepoisDeInserir` fires, so
                // that handler and the log see the new `SqProduto`.
                this.sqProduto = Convert.ToInt32(D.Parametros["@sq_produto"].Value.ToString());
                if (this.DepoisDeInserir != null)
                {
                    this.DepoisDeInserir(D, this);
                }
                D.FinalizarTransacao();
                // Runs only after `FinalizarTransacao`, so a failure while logging still reaches
                // the caller as an exception even though the insert already completed.
                this.GravarLogEvento(Evento.Incluir);
            }
            catch (Exception exc)
            {
                // Callers receive a plain `Exception` that carries only the original message text.
                throw new Exception(exc.Message);
            }
            finally
            {
                // Always runs, even for a caller-supplied `acessoDados`, so that object's
                // connection is closed when this method returns.
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Optionally deletes first through `pe_Produto` using the keys in `keysExclusao`, then
        /// inserts every item of `ListProduto`, all within one transaction. `keysExclusao` must not
        /// be null, and none of its values may be null, since each value is converted with
        /// `ToString()`. After the call, this instance holds the last item's fields.
        /// </summary>
        public void Inserir(List<Produto> ListProduto, Hashtable keysExclusao)
        {
            clsAcessoDados D = (this.acessoDados != null) ? (this.acessoDados) : (new clsAcessoDados(clsAcessoDados.Conexao.Padrao));
            try
            {
                D.IniciarTransacao();
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        // Each key becomes a parameter name prefixed with `@`; for example, key
                        // `nu_cnpj` becomes `@nu_cnpj` and carries its value as text.
                        D._ixvivexAddParametro("@" + key, keysExclusao[key].ToString());
                    }
                    D._ixvivexExecProcedure("dbo.pe_Produto");
                }
                // The loop starts by clearing the parameters, so the deletion parameters never
                // reach `pi_Produto`. An empty list makes this a delete-only call.
                for (int i = 0; i < ListProduto.Count; i++)
                {
                    D.Parametros.Clear();
                    // The item is copied into this instance so that `GravarLogEvento` below logs
                    // that item. `sqProduto` is not copied, and no output parameter is declared,
                    // so no generated id is read back.
                    this.nuCnpj = ListProduto[i].NuCnpj;
                    this.nmProduto = ListProduto[i].NmProduto;
                    this.dsProduto = ListProduto[i].DsProduto;
                    this.cdGrupo = ListProduto[i].CdGrupo;
                    this.sgUnidade = ListProduto[i].SgUnidade;
                    this.dtAlteracao = ListProduto[i].DtAlteracao;
                    this.dtDesativacao = ListProduto[i].DtDesativacao;
                    this.flMigracao = ListProduto[i].FlMigracao;
                    this.sqUnidade = ListProduto[i].SqUnidade;
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@nm_produto", SqlDbType.VarChar, this.nmProduto);
                    D._ixvivexAddParametro("@ds_produto", SqlDbType.VarChar, this.dsProduto);
                    D._ixvivexAddParametro("@cd_grupo", SqlDbType.VarChar, this.cdGrupo);
                    D._ixvivexAddParametro("@sg_unidade", SqlDbType.VarChar, this.sgUnidade);
                    D._ixvivexAddParametro("@dt_alteracao", SqlDbType.DateTime, this.dtAlteracao);
                    D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);
                    D._ixvivexAddParametro("@fl_migracao", SqlDbType.Bit, this.flMigracao);
                    D._ixvivexAddParametro("@sq_unidade", SqlDbType.Int, this.sqUnidade);
                    D._ixvivexExecProcedure("dbo.pi_Produto");
                    // Unlike the single `Inserir`, this logs each item inside the transaction,
                    // before `FinalizarTransacao`.
                    this.GravarLogEvento(Evento.Incluir);
                }
                D.FinalizarTransacao();
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Runs `pa_Produto` with all fields, including the key, without a transaction, without
        /// clearing earlier parameters on `D` and without closing its connection here.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados D = (this.acessoDados != null) ? (this.acessoDados) : (new clsAcessoDados());
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@sq_produto", SqlDbType.Int, this.sqProduto);
                D._ixvivexAddParametro("@nm_produto", SqlDbType.VarChar, this.nmProduto);
                D._ixvivexAddParametro("@ds_produto", SqlDbType.VarChar, this.dsProduto);
                D._ixvivexAddParametro("@cd_grupo", SqlDbType.VarChar, this.cdGrupo);
                D._ixvivexAddParametro("@sg_unidade", SqlDbType.VarChar, this.sgUnidade);
                D._ixvivexAddParametro("@dt_alteracao", SqlDbType.DateTime, this.dtAlteracao);
                D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);
                D._ixvivexAddParametro("@fl_migracao", SqlDbType.Bit, this.flMigracao);
                D._ixvivexAddParametro("@sq_unidade", SqlDbType.Int, this.sqUnidade);
                D._ixvivexExecProcedure("dbo.pa_Produto");
                this.GravarLogEvento(Evento.Alterar);
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Deletes the row identified by `nuCnpj` and `sqProduto` through `pe_Produto`, with no
        /// transaction, and then logs the deletion.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados D = (this.acessoDados != null) ? (this.acessoDados) : (new clsAcessoDados());
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@sq_produto", SqlDbType.Int, this.sqProduto);
                D._ixvivexExecProcedure("dbo.pe_Produto");
                this.GravarLogEvento(Evento.Excluir);
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Deletes each item by its key within one transaction. The key is copied into this
        /// instance so each log entry names the deleted row; afterwards this instance keeps the
        /// last item's key. An empty list opens and commits a transaction with no work.
        /// </summary>
        public void Excluir(List<Produto> ListProduto)
        {
            clsAcessoDados D = (this.acessoDados != null) ? (this.acessoDados) : (new clsAcessoDados(clsAcessoDados.Conexao.Padrao));
            try
            {
                D.IniciarTransacao();
                for (int i = 0; i < ListProduto.Count; i++)
                {
                    D.Parametros.Clear();
                    this.nuCnpj = ListProduto[i].NuCnpj;
                    this.sqProduto = ListProduto[i].SqProduto;
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@sq_produto", SqlDbType.Int, this.sqProduto);
                    D._ixvivexExecProcedure("dbo.pe_Produto");
                    this.GravarLogEvento(Evento.Excluir);
                }
                D.FinalizarTransacao();
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }
        #endregion

        #region Selects
        /// <summary>
        /// Verifica se a chave passada a funcao ja existe no BD.
        /// </summary>
        /// <param name="keys">Hashtable com chaves para a consulta.</param>
        /// <returns>true se o registro existir.</returns>
        public static bool Existe(Hashtable keys)
        {
            // Stays false when `keys` is empty, and in that case no procedure is called.
            bool status = false;
            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }
                // The procedure's return value is read through a parameter named `ReturnValue`.
                // The method returns true only when that value's text is exactly `"1"`.
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Produto_Existe");
                status = (D.Parametros["ReturnValue"].Value.ToString() == "1");
            }
            return status;
        }

        /// <summary>
        /// Lists products through `pc_Produto`, filtered only by `busca`; each static query creates
        /// a fresh `clsAcessoDados`.
        /// </summary>
        public static DataTable Consultar(string busca)
        { 
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataTable("dbo.pc_Produto");
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Same procedure as the one-argument overload, plus one `@`-prefixed parameter per entry
        /// in `keys`. `keys` must be non-null, and so must every value in it.
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                    D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pc_Produto");
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Returns the reader from `_ixvivexGetDataReader` directly, and nothing here closes `D`.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataReader("dbo.pc_Produto");
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Reader counterpart of `Consultar(busca, keys)`, with the same parameter rules.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }
                return D._ixvivexGetDataReader("dbo.pc_Produto");
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Uses the same `busca`-plus-keys parameter pattern, but against `pd_Global_ConsProduto`.
        /// </summary>
        public static DataTable ConsultarBasico(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pd_Global_ConsProduto");
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Uses the same parameter pattern against `pd_Almoxarifado_ConsProdutoAlmoxarifado`.
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pd_Almoxarifado_ConsProdutoAlmoxarifado");
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }
        #endregion

        #region Procs Custom
        /// <summary>
        /// Runs `pd_Global_ReplicarProdutosParaFundos` for this product's `nuCnpj`, `dtAno` and
        /// `sqProduto`. It uses `acessoDados` when set, which lets the `Completo` methods run it on
        /// their own `D`.
        /// </summary>
        public void ReplicarProdutosParaFundos()
        {
            try
            {

                clsAcessoDados D = (this.acessoDados != null) ? (this.acessoDados) : (new clsAcessoDados());
                // Clearing is needed because the `Completo` callers hand over a `D` that still
                // holds their own parameters.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                // `sqProduto` is sent here under the `VarChar` type, while the other methods send
                // it as `Int`.
                D._ixvivexAddParametro("@sq_produto", SqlDbType.VarChar, this.sqProduto);
                D._ixvivexExecProcedure("pd_Global_ReplicarProdutosParaFundos");

            }
            catch (Exception exc)
            {

                // Rethrows the same exception object rather than wrapping it; callers such as
                // `InserirCompleto` then wrap only its message.
                throw exc;

            }

        }

        /// <summary>
        /// Inserts through `pd_Global_InserirProduto` and replicates inside the same transaction.
        /// It sends fewer columns than `Inserir`: no `dtAlteracao` or `flMigracao`. `dtAno` should
        /// be set before the call, because replication sends it.
        /// </summary>
        public void  InserirCompleto()
        {
            clsAcessoDados D = (this.acessoDados != null) ? (this.acessoDados) : (new clsAcessoDados(clsAcessoDados.Conexao.Padrao));
            try
            {
                D.IniciarTransacao();
                if (this.AntesDeInserir != null)
                {
                    this.AntesDeInserir(D, this);
                }
                D.Parametros.Clear();
                D._ixvivexAddParametro("@sq_produto", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_produto"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@nm_produto", SqlDbType.VarChar, this.nmProduto);
                D._ixvivexAddParametro("@ds_produto", SqlDbType.VarChar, this.dsProduto);
                D._ixvivexAddParametro("@cd_grupo", SqlDbType.VarChar, this.cdGrupo);
                D._ixvivexAddParametro("@sg_unidade", SqlDbType.VarChar, this.sgUnidade);
                D._ixvivexAddParametro("@sq_unidade", SqlDbType.Int, this.sqUnidade);
                D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);
                D._ixvivexExecProcedure("dbo.pd_Global_InserirProduto");
                // The new id must be stored before replication so that
                // `ReplicarProdutosParaFundos` sends the generated `sqProduto`, not zero.
                this.sqProduto = Convert.ToInt32(D.Parametros["@sq_produto"].Value.ToString());
                if (this.DepoisDeInserir != null)
                {
                    this.DepoisDeInserir(D, this);
                }
                // Routing `D` through the field makes replication run inside this transaction.
                // Afterwards the field is set to null, so any `acessoDados` the caller had
                // assigned is cleared.
                this.acessoDados = D;
                this.ReplicarProdutosParaFundos();     
                this.acessoDados = null;      
                D.FinalizarTransacao();
                this.GravarLogEvento(Evento.Incluir);
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Updates through `pd_Global_AlterarProduto` and then replicates on the same `D`, without
        /// a transaction. It leaves `acessoDados` null afterwards and does not close the connection
        /// here.
        /// </summary>
        public void AtualizarCompleto()
        {
            try
            {
                clsAcessoDados D = (this.acessoDados != null) ? (this.acessoDados) : (new clsAcessoDados());
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_produto", SqlDbType.Int, this.sqProduto);
                D._ixvivexAddParametro("@nm_produto", SqlDbType.VarChar, this.nmProduto);
                D._ixvivexAddParametro("@ds_produto", SqlDbType.VarChar, this.dsProduto);
                D._ixvivexAddParametro("@cd_grupo", SqlDbType.VarChar, this.cdGrupo);
                D._ixvivexAddParametro("@sg_unidade", SqlDbType.VarChar, this.sgUnidade);
                D._ixvivexAddParametro("@sq_unidade", SqlDbType.Int, this.sqUnidade);
                D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);
                D._ixvivexExecProcedure("dbo.pd_Global_AlterarProduto");
                this.acessoDados = D;
                // The parameters added above are still on `D` at this point, so the clearing
                // inside `ReplicarProdutosParaFundos` is what keeps them out of the replication
                // call.
                this.ReplicarProdutosParaFundos();
                this.acessoDados = null;      
                this.GravarLogEvento(Evento.Alterar);
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Deletes through `pd_Global_ExcluirProduto` using the key and `DtAno`, then logs the
        /// deletion. Both catch blocks wrap only the message, so the caller cannot tell a
        /// `SqlException` apart from any other failure.
        /// </summary>
        public void ExcluirCompleto()
        {
            try
            {
                clsAcessoDados D = (this.acessoDados != null) ? (this.acessoDados) : (new clsAcessoDados());
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@sq_produto", SqlDbType.Int, this.SqProduto);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.Int, this.DtAno);
                D._ixvivexExecProcedure("dbo.pd_Global_ExcluirProduto");
                this.GravarLogEvento(Evento.Excluir);
            }
            catch (SqlException exc)
            {
                throw new Exception(exc.Message);
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Asks `pd_Global_JaExisteNomeProduto` whether `nmProduto` is already used under `nuCnpj`.
        /// It always uses a new `clsAcessoDados` and ignores `acessoDados`, and it returns true
        /// only when the return value reads `"1"`.
        /// </summary>
        public bool JaExisteoNome()
        {
            bool status = false;
            clsAcessoDados D = new clsAcessoDados();
            D._ixvivexAddParametro("@nu_cnpj", this.nuCnpj);
            D._ixvivexAddParametro("@nm_produto", this.nmProduto);
            D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
            D._ixvivexExecProcedure("dbo.pd_Global_JaExisteNomeProduto");
            status = (D.Parametros["ReturnValue"].Value.ToString() == "1");
            return status;

        }


        #endregion


        #region Sobrecarga do "ALTERAR_GRUPO"

        /// <summary>
        /// Raised once per processed item during `AlterarGrupo`, so callers can track progress.
        /// </summary>
        public delegate void GrupoAlteradoEventHandler(ProgressBarEventArgs p);
        public event GrupoAlteradoEventHandler GrupoAlterado;

        /// <summary>
        /// Sets each item's group through `pd_Global_AlterarGrupoProduto`, using its own
        /// `clsAcessoDados` and ignoring `acessoDados`. There is no transaction, so if an item
        /// fails, the items before it keep their change. Each item supplies its key and `cdGrupo`,
        /// while the year comes from `anoReferencia`.
        /// </summary>
        public void AlterarGrupo(List<Produto> ListProduto, string anoReferencia)
        {
            clsAcessoDados D = new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                for (int i = 0; i < ListProduto.Count; i++)
                {
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, ListProduto[i].NuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, anoReferencia);
                    D._ixvivexAddParametro("@sq_produto", SqlDbType.Int, ListProduto[i].SqProduto);
                    D._ixvivexAddParametro("@cd_grupo", SqlDbType.VarChar, ListProduto[i].cdGrupo);
                    D._ixvivexExecProcedure("dbo.pd_Global_AlterarGrupoProduto");
                    if (GrupoAlterado != null)
                    {
                        // Raised after each item with the list count and the number done so far;
                        // for example, a list of 3 produces the pairs (3, 1), (3, 2) and (3, 3).
                        GrupoAlterado(new ProgressBarEventArgs(ListProduto.Count, i + 1));
                    }
                }
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
            finally
            {
                // Runs even when the list is empty, in which case no procedure was called.
                D.FecharConexao();
            }
        }
        #endregion


        #region Selects

        /// <summary>
        /// Uses the same `busca`-plus-keys pattern against `pd_Global_ConsProdutoEntidades`.
        /// </summary>
        public static DataTable ConsultarTodasEntidades(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }
                return D._ixvivexGetDataTable("pd_Global_ConsProdutoEntidades");        }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Takes no search text; every entry in `keys` becomes an `@`-prefixed parameter for
        /// `pd_Global_ConsLotesProduto`. An empty table calls the procedure with no parameters.
        /// </summary>
        public static DataTable ConsultarLotes(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }
                return D._ixvivexGetDataTable("pd_Global_ConsLotesProduto");
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }
        #endregion

        #region Verificadores de integridade

        /// <summary>
        /// Reports whether `pd_Global_ExisteVinculoProduto` finds a link for this product's key and
        /// year. The check uses `NuCnpj`, `DtAno` and `SqProduto` and returns true only when the
        /// return value reads `"1"`.
        /// </summary>
        public bool JaExisteVinculo()
        {
            bool existe = false;
            clsAcessoDados acessodados = new clsAcessoDados();
            acessodados._ixvivexAddParametro("@nu_cnpj", NuCnpj);
            acessodados._ixvivexAddParametro("@dt_ano", DtAno);
            acessodados._ixvivexAddParametro("@sq_produto", SqProduto);
            acessodados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
            acessodados._ixvivexExecProcedure("dbo.pd_Global_ExisteVinculoProduto");
            existe = (acessodados.Parametros["ReturnValue"].Value.ToString() == "1");
            return existe;
        }

        /// <summary>
        /// Same pattern as `JaExisteVinculo`, against
        /// `pd_Almoxarifado_ProdutoJaPossuiRequisicaoBaixada`.
        /// </summary>
        public bool JaExisteRequisicaoBaixada()
        {
            bool existe = false;
            clsAcessoDados acessodados = new clsAcessoDados();
            acessodados._ixvivexAddParametro("@nu_cnpj", NuCnpj);
            acessodados._ixvivexAddParametro("@dt_ano", DtAno);
            acessodados._ixvivexAddParametro("@sq_produto", SqProduto);
            acessodados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
            acessodados._ixvivexExecProcedure("dbo.pd_Almoxarifado_ProdutoJaPossuiRequisicaoBaixada");
            existe = (acessodados.Parametros["ReturnValue"].Value.ToString() == "1");
            return existe;
        }

        /// <summary>
        /// Same pattern as `JaExisteVinculo`, against `pd_Global_ExisteVinculoProdutoAlmoxarifado`.
        /// None of these three checks closes its `clsAcessoDados` here.
        /// </summary>
        public bool JaExisteVinculoProdutoAlmoxarifado()
        {
            bool existe = false;
            clsAcessoDados acessodados = new clsAcessoDados();
            acessodados._ixvivexAddParametro("@nu_cnpj", NuCnpj);
            acessodados._ixvivexAddParametro("@dt_ano", DtAno);
            acessodados._ixvivexAddParametro("@sq_produto", SqProduto);
            acessodados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
            acessodados._ixvivexExecProcedure("dbo.pd_Global_ExisteVinculoProdutoAlmoxarifado");
            existe = (acessodados.Parametros["ReturnValue"].Value.ToString() == "1");
            return existe;
        }

        #endregion
    }

}
