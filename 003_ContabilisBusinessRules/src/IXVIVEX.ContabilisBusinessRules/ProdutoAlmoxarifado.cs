/*
 * Holds one product's warehouse settings, keyed by CNPJ and product sequence, and writes them
 * through stored procedures on a clsAcessoDados. Inserir, InserirCompleto and the list-taking
 * Inserir and Excluir run inside one transaction and close the connection in finally. Atualizar,
 * Excluir, AtualizarCompleto and ExcluirCompleto issue their calls without a transaction of their
 * own. The list methods copy each item's values into this instance's fields before sending them,
 * so afterwards the instance holds the last item. InserirCompleto and AtualizarCompleto first save
 * the linked Produto, replicate it through ReplicarProdutosParaFundos on the same clsAcessoDados,
 * and only then save the warehouse row.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace _ixvivex.ContabilisBusinessRules
{
    public class ProdutoAlmoxarifado
    {
        #region AntesDeInserir
        /// <summary>
        /// Raised by Inserir and InserirCompleto after the transaction starts and before any
        /// insert, with the same clsAcessoDados, so any work the handler does on D joins that
        /// transaction. An exception from a handler aborts the insert through the catch. The
        /// list-taking Inserir does not raise it.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(Dados.clsAcessoDados D, ProdutoAlmoxarifado p);
        public event AntesDeInserirEventHandler AntesDeInserir;
        #endregion

        #region DepoisDeInserir
        /// <summary>
        /// Raised after the warehouse row is inserted but before FinalizarTransacao, again with the
        /// transaction's D. This lets a handler add related writes that finish or fail together
        /// with the insert.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(Dados.clsAcessoDados D, ProdutoAlmoxarifado p);
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        #endregion

        #region Atributos

        #region acessoDados
        private Dados.clsAcessoDados acessoDados = null;
        /// <summary>
        /// When set, instance methods reuse this clsAcessoDados instead of building one, and the
        /// transactional methods still close its connection in finally. InserirCompleto and
        /// AtualizarCompleto overwrite it with their own D and then set it to null.
        /// </summary>
        public Dados.clsAcessoDados AcessoDados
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
        #endregion

        #region nuCnpj
        private string nuCnpj = null;
        /// <summary>
        /// The setter stores null for null or empty input and trims anything else. A value of " "
        /// is not null or empty, so it trims to an empty string. Every other string setter here
        /// behaves the same way.
        /// </summary>
        [Dados.PrimaryKeyAttribute()]
        public string NuCnpj
        {
            get
            {
                return nuCnpj;
            }
            set
            {
                nuCnpj = (string.IsNullOrEmpty(value) ? null : value.Trim());
            }
        }
        #endregion

        #region sqProduto
        private int sqProduto;
        [Dados.PrimaryKeyAttribute()]
        public int SqProduto
        {
            get
            {
                return sqProduto;
            }
            set
            {
                sqProduto = value;
            }
        }
        #endregion

        #region nuPrateleira
        private string nuPrateleira = null;
        public string NuPrateleira
        {
            get
            {
                return nuPrateleira;
            }
            set
            {
                nuPrateleira = (string.IsNullOrEmpty(value) ? null : value.Trim());
            }
        }
        #endregion

        #region flPerecivel
        private bool flPerecivel;
        public bool FlPerecivel
        {
            get
            {
                return flPerecivel;
            }
            set
            {
                flPerecivel = value;
            }
        }
        #endregion

        #region nuCodbarras
        private string nuCodbarras = null;
        public string NuCodbarras
        {
            get
            {
                return nuCodbarras;
            }
            set
            {
                nuCodbarras = (string.IsNullOrEmpty(value) ? null : value.Trim());
            }
        }
        #endregion

        #region qtMinima
        private int? qtMinima;
        public int? QtMinima
        {
            get
            {
                return qtMinima;
            }
            set
            {
                qtMinima = value;
            }
        }
        #endregion

        #region qtPesoliquido
        private double? qtPesoliquido;
        public double? QtPesoliquido
        {
            get
            {
                return qtPesoliquido;
            }
            set
            {
                qtPesoliquido = value;
            }
        }
        #endregion

        #region qtPesobruto
        private double? qtPesobruto;
        public double? QtPesobruto
        {
            get
            {
                return qtPesobruto;
            }
            set
            {
                qtPesobruto = value;
            }
        }
        #endregion

        #region cdExterno
        private string cdExterno = null;
        public string CdExterno
        {
            get
            {
                return cdExterno;
            }
            set
            {
                cdExterno = (string.IsNullOrEmpty(value) ? null : value.Trim());
            }
        }
        #endregion

        #region nuDiasantesvencimento
        private int? nuDiasantesvencimento;
        public int? NuDiasantesvencimento
        {
            get
            {
                return nuDiasantesvencimento;
            }
            set
            {
                nuDiasantesvencimento = value;
            }
        }
        #endregion

        #region flEnviaralerta
        private bool flEnviaralerta;
        public bool FlEnviaralerta
        {
            get
            {
                return flEnviaralerta;
            }
            set
            {
                flEnviaralerta = value;
            }
        }
        #endregion

        #region sqUnidade
        private int? sqUnidade;
        public int? SqUnidade
        {
            get
            {
                return sqUnidade;
            }
            set
            {
                sqUnidade = value;
            }
        }
        #endregion

        #region qtUnidadesaida
        private double? qtUnidadesaida;
        public double? QtUnidadesaida
        {
            get
            {
                return qtUnidadesaida;
            }
            set
            {
                qtUnidadesaida = value;
            }
        }
        #endregion

        #region tpFinanciamento
        private string tpFinanciamento = null;
        public string TpFinanciamento
        {
            get
            {
                return tpFinanciamento;
            }
            set
            {
                tpFinanciamento = (string.IsNullOrEmpty(value) ? null : value.Trim());
            }
        }
        #endregion

        #region cdCatmat
        private string cdCatmat = null;
        public string CdCatmat
        {
            get
            {
                return cdCatmat;
            }
            set
            {
                cdCatmat = (string.IsNullOrEmpty(value) ? null : value.Trim());
            }
        }
        #endregion

        #region produto
        /// <summary>
        /// The linked product record, read by InserirCompleto, AtualizarCompleto and
        /// ExcluirCompleto without a null check, so it must be set before any of them is called.
        /// </summary>
        private Produto produto = null;
        public Produto Produto
        {
            get
            {
                return produto;
            }
            set
            {
                produto = value;
            }
        }
        #endregion

        #region keysName
        private string[] keysName = {"nu_cnpj", "sq_produto"};
        #endregion

        #endregion

        /// <summary>
        /// Audit entry built from this instance's current fields; in the list methods, those fields
        /// hold the item being processed at the time of the call.
        /// </summary>
        private void GravarLogEvento(Dominus.Evento evento)
        {
            Dominus.Log log = new Dominus.Log(this);
            log.Gravar(evento);
        }

        #region Inserir
        public void Inserir()
        {
            // Falls back to a new clsAcessoDados built with default(Conexao); Atualizar and
            // Excluir use the parameterless constructor instead.
            Dados.clsAcessoDados D = (acessoDados != null) ? acessoDados : new Dados.clsAcessoDados(default(Dados.clsAcessoDados.Conexao));
            try
            {
                D.IniciarTransacao();
                if (AntesDeInserir != null) AntesDeInserir(D, this);

                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@sq_produto", System.Data.SqlDbType.Int, sqProduto);
                D._ixvivexAddParametro("@nu_prateleira", System.Data.SqlDbType.VarChar, nuPrateleira);
                D._ixvivexAddParametro("@fl_perecivel", System.Data.SqlDbType.Bit, flPerecivel);
                D._ixvivexAddParametro("@nu_codbarras", System.Data.SqlDbType.VarChar, nuCodbarras);
                D._ixvivexAddParametro("@qt_minima", System.Data.SqlDbType.Int, qtMinima);
                D._ixvivexAddParametro("@qt_pesoliquido", System.Data.SqlDbType.Float, qtPesoliquido);
                D._ixvivexAddParametro("@qt_pesobruto", System.Data.SqlDbType.Float, qtPesobruto);
                D._ixvivexAddParametro("@cd_externo", System.Data.SqlDbType.VarChar, cdExterno);
                D._ixvivexAddParametro("@nu_diasantesvencimento", System.Data.SqlDbType.Int, nuDiasantesvencimento);
                D._ixvivexAddParametro("@fl_enviaralerta", System.Data.SqlDbType.Bit, flEnviaralerta);
                D._ixvivexAddParametro("@sq_unidade", System.Data.SqlDbType.Int, sqUnidade);
                D._ixvivexAddParametro("@qt_unidadesaida", System.Data.SqlDbType.Float, qtUnidadesaida);
                // Sent as Char, while the other text fields are sent as VarChar.
                D._ixvivexAddParametro("@tp_financiamento", System.Data.SqlDbType.Char, tpFinanciamento);
                D._ixvivexAddParametro("@cd_catmat", System.Data.SqlDbType.VarChar, cdCatmat);
                D._ixvivexExecProcedure("dbo.pi_Produto_almoxarifado");

                if (DepoisDeInserir != null) DepoisDeInserir(D, this);

                D.FinalizarTransacao();

                // Logged after FinalizarTransacao; an exception from logging still reaches the
                // catch and is rethrown, even though the data is already finalized.
                GravarLogEvento(Dominus.Evento.insert);
            }
            catch (Exception e)
            {
                // Rethrows a new Exception with only the message, dropping the original type and
                // stack trace. Every method here wraps errors this way except
                // ReplicarProdutosParaFundos and Existe.
                throw new Exception(e.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        public void Inserir(List<ProdutoAlmoxarifado> ListProdutoAlmoxarifado, Hashtable keysExclusao)
        {
            Dados.clsAcessoDados D = (acessoDados != null) ? acessoDados : new Dados.clsAcessoDados(default(Dados.clsAcessoDados.Conexao));
            try
            {
                D.IniciarTransacao();
                if (keysExclusao.Count > 0)
                {
                    // Chaves que devem ser passadas na procedure
                    foreach (var item in keysExclusao.Keys)
                    {
                        // Each key becomes a parameter named "@" plus the key, with its value
                        // converted to string, so a null value throws here.
                        D._ixvivexAddParametro("@" + item, keysExclusao[item].ToString());
                    }
                    // Procedure de exclusão
                    D._ixvivexExecProcedure("dbo.pe_Produto_almoxarifado");
                }

                for (int i = 0; i < ListProdutoAlmoxarifado.Count; i++)
                {
                    // Cleared on every pass so that neither the exclusion keys nor the previous
                    // item's parameters are sent again.
                    D.Parametros.Clear();
                    // Copies the item into this instance's fields, overwriting what the caller
                    // set, so the parameters and the log entry describe the current item. The
                    // setters are bypassed, so values are taken exactly as the item stores them.
                    nuCnpj = ListProdutoAlmoxarifado[i].NuCnpj;
                    sqProduto = ListProdutoAlmoxarifado[i].SqProduto;
                    nuPrateleira = ListProdutoAlmoxarifado[i].NuPrateleira;
                    flPerecivel = ListProdutoAlmoxarifado[i].FlPerecivel;
                    nuCodbarras = ListProdutoAlmoxarifado[i].NuCodbarras;
                    qtMinima = ListProdutoAlmoxarifado[i].QtMinima;
                    qtPesoliquido = ListProdutoAlmoxarifado[i].QtPesoliquido;
                    qtPesobruto = ListProdutoAlmoxarifado[i].QtPesobruto;
                    cdExterno = ListProdutoAlmoxarifado[i].CdExterno;
                    nuDiasantesvencimento = ListProdutoAlmoxarifado[i].NuDiasantesvencimento;
                    flEnviaralerta = ListProdutoAlmoxarifado[i].FlEnviaralerta;
                    sqUnidade = ListProdutoAlmoxarifado[i].SqUnidade;
                    qtUnidadesaida = ListProdutoAlmoxarifado[i].QtUnidadesaida;
                    tpFinanciamento = ListProdutoAlmoxarifado[i].TpFinanciamento;
                    cdCatmat = ListProdutoAlmoxarifado[i].CdCatmat;

                    D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@sq_produto", System.Data.SqlDbType.Int, sqProduto);
                    D._ixvivexAddParametro("@nu_prateleira", System.Data.SqlDbType.VarChar, nuPrateleira);
                    D._ixvivexAddParametro("@fl_perecivel", System.Data.SqlDbType.Bit, flPerecivel);
                    D._ixvivexAddParametro("@nu_codbarras", System.Data.SqlDbType.VarChar, nuCodbarras);
                    D._ixvivexAddParametro("@qt_minima", System.Data.SqlDbType.Int, qtMinima);
                    D._ixvivexAddParametro("@qt_pesoliquido", System.Data.SqlDbType.Float, qtPesoliquido);
                    D._ixvivexAddParametro("@qt_pesobruto", System.Data.SqlDbType.Float, qtPesobruto);
                    D._ixvivexAddParametro("@cd_externo", System.Data.SqlDbType.VarChar, cdExterno);
                    D._ixvivexAddParametro("@nu_diasantesvencimento", System.Data.SqlDbType.Int, nuDiasantesvencimento);
                    D._ixvivexAddParametro("@fl_enviaralerta", System.Data.SqlDbType.Bit, flEnviaralerta);
                    D._ixvivexAddParametro("@sq_unidade", System.Data.SqlDbType.Int, sqUnidade);
                    D._ixvivexAddParametro("@qt_unidadesaida", System.Data.SqlDbType.Float, qtUnidadesaida);
                    D._ixvivexAddParametro("@tp_financiamento", System.Data.SqlDbType.Char, tpFinanciamento);
                    D._ixvivexAddParametro("@cd_catmat", System.Data.SqlDbType.VarChar, cdCatmat);

                    D._ixvivexExecProcedure("dbo.pi_Produto_almoxarifado");

                    // One log entry per item, written before FinalizarTransacao; if a later item
                    // fails, entries for earlier items are already logged when the exception
                    // leaves the loop.
                    GravarLogEvento(Dominus.Evento.insert);
                }
                D.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }
        #endregion

        #region Atualizar
        /// <summary>
        /// A single pa_Produto_almoxarifado call with all fields. It opens no transaction, calls no
        /// FecharConexao in this method and raises no events.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                Dados.clsAcessoDados D = (acessoDados != null) ? acessoDados : new Dados.clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@sq_produto", System.Data.SqlDbType.Int, sqProduto);
                D._ixvivexAddParametro("@nu_prateleira", System.Data.SqlDbType.VarChar, nuPrateleira);
                D._ixvivexAddParametro("@fl_perecivel", System.Data.SqlDbType.Bit, flPerecivel);
                D._ixvivexAddParametro("@nu_codbarras", System.Data.SqlDbType.VarChar, nuCodbarras);
                D._ixvivexAddParametro("@qt_minima", System.Data.SqlDbType.Int, qtMinima);
                D._ixvivexAddParametro("@qt_pesoliquido", System.Data.SqlDbType.Float, qtPesoliquido);
                D._ixvivexAddParametro("@qt_pesobruto", System.Data.SqlDbType.Float, qtPesobruto);
                D._ixvivexAddParametro("@cd_externo", System.Data.SqlDbType.VarChar, cdExterno);
                D._ixvivexAddParametro("@nu_diasantesvencimento", System.Data.SqlDbType.Int, nuDiasantesvencimento);
                D._ixvivexAddParametro("@fl_enviaralerta", System.Data.SqlDbType.Bit, flEnviaralerta);
                D._ixvivexAddParametro("@sq_unidade", System.Data.SqlDbType.Int, sqUnidade);
                D._ixvivexAddParametro("@qt_unidadesaida", System.Data.SqlDbType.Float, qtUnidadesaida);
                D._ixvivexAddParametro("@tp_financiamento", System.Data.SqlDbType.Char, tpFinanciamento);
                D._ixvivexAddParametro("@cd_catmat", System.Data.SqlDbType.VarChar, cdCatmat);
                D._ixvivexExecProcedure("dbo.pa_Produto_almoxarifado");

                GravarLogEvento(Dominus.Evento.update);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        #endregion

        #region Excluir
        /// <summary>
        /// Deletes by the two keys only, with no transaction and no connection close in this
        /// method.
        /// </summary>
        public void Excluir()
        {
            try
            {
                Dados.clsAcessoDados D = (acessoDados != null) ? acessoDados : new Dados.clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@sq_produto", System.Data.SqlDbType.Int, sqProduto);
                D._ixvivexExecProcedure("dbo.pe_Produto_almoxarifado");

                GravarLogEvento(Dominus.Evento.delete);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes each listed item's row by its two keys inside one transaction, copying the keys
        /// into this instance as it goes, so afterwards NuCnpj and SqProduto hold the last item's
        /// values. An empty list opens and finalizes a transaction with no deletes.
        /// </summary>
        public void Excluir(List<ProdutoAlmoxarifado> ListProdutoAlmoxarifado)
        {
            Dados.clsAcessoDados D = (acessoDados != null) ? acessoDados : new Dados.clsAcessoDados(default(Dados.clsAcessoDados.Conexao));
            try
            {
                D.IniciarTransacao();
                for (int i = 0; i < ListProdutoAlmoxarifado.Count; i++)
                {
                    D.Parametros.Clear();
                    nuCnpj = ListProdutoAlmoxarifado[i].NuCnpj;
                    sqProduto = ListProdutoAlmoxarifado[i].SqProduto;
                    D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@sq_produto", System.Data.SqlDbType.Int, sqProduto);
                    D._ixvivexExecProcedure("dbo.pe_Produto_almoxarifado");

                    GravarLogEvento(Dominus.Evento.delete);
                }
                D.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }
        #endregion

        #region Existe
        /// <summary>
        /// Asks pc_Produto_almoxarifado_Existe whether a row matches the given keys, each sent as
        /// "@" plus the key with its value as a string. An empty Hashtable returns false without
        /// touching the database. The procedure's return value is read back under the same
        /// "ReturnValue" name, and only the text "1" counts as true. There is no catch, so errors
        /// propagate as thrown.
        /// </summary>
        public static bool Existe(System.Collections.Hashtable keys)
        {
            bool result = false;
            if (keys.Count > 0)
            {
                Dados.clsAcessoDados D = new Dados.clsAcessoDados();
                foreach (var item in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + item, keys[item].ToString());
                }
                D._ixvivexAddParametro("ReturnValue", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Produto_almoxarifado_Existe");
                result = (D.Parametros["ReturnValue"].Value.ToString() == "1");
            }
            return result;
        }
        #endregion

        #region Consultar
        public static System.Data.DataTable Consultar(string busca)
        {
            try
            {
                Dados.clsAcessoDados D = new Dados.clsAcessoDados();
                D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                return D._ixvivexGetDataTable("dbo.pc_Produto_almoxarifado");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same procedure as Consultar(busca), plus extra filter parameters named "@" plus each
        /// Hashtable key and valued with its ToString(). A null value in the Hashtable throws.
        /// </summary>
        public static System.Data.DataTable Consultar(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                Dados.clsAcessoDados D = new Dados.clsAcessoDados();
                D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                foreach (var item in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + item, keys[item].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pc_Produto_almoxarifado");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns a SqlDataReader from a fresh clsAcessoDados. This method does not close it, so
        /// reading and closing the reader is left to the caller.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                Dados.clsAcessoDados D = new Dados.clsAcessoDados();
                D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                return D._ixvivexGetDataReader("dbo.pc_Produto_almoxarifado");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Reader counterpart of Consultar(busca, keys), with the same parameter naming.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                Dados.clsAcessoDados D = new Dados.clsAcessoDados();
                D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                foreach (var item in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + item, keys[item].ToString());
                }
                return D._ixvivexGetDataReader("dbo.pc_Produto_almoxarifado");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        #endregion

        /// <summary>
        /// Calls pd_Global_ReplicarProdutosParaFundos with the given product's CNPJ, year and
        /// sequence. It uses AcessoDados when that is set, which is how InserirCompleto and
        /// AtualizarCompleto make it run on their own D.
        /// </summary>
        public void ReplicarProdutosParaFundos(Produto produto)
        {
            try
            {
                Dados.clsAcessoDados D = (acessoDados != null) ? acessoDados : new Dados.clsAcessoDados();
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, produto.NuCnpj);
                D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, produto.DtAno);
                D._ixvivexAddParametro("@sq_produto", System.Data.SqlDbType.VarChar, produto.SqProduto);
                D._ixvivexExecProcedure("pd_Global_ReplicarProdutosParaFundos");
            }
            catch (Exception e)
            {
                // Rethrows the caught exception object itself rather than wrapping it, so callers
                // see its original type.
                throw e;
            }
        }

        /// <summary>
        /// Creates the base product and its warehouse row in one transaction. pi_Produto returns
        /// the new sequence through an output parameter, which is stored in sqProduto and
        /// Produto.SqProduto; the product is then replicated, and pi_Produto_almoxarifado is called
        /// with that number. The warehouse row uses this instance's NuCnpj, while the product uses
        /// Produto.NuCnpj.
        /// </summary>
        public void InserirCompleto()
        {
            Dados.clsAcessoDados D = (acessoDados != null) ? acessoDados : new Dados.clsAcessoDados(default(Dados.clsAcessoDados.Conexao));
            try
            {
                D.IniciarTransacao();
                if (AntesDeInserir != null) AntesDeInserir(D, this);

                D.Parametros.Clear();
                // Output parameter filled by pi_Produto and read right after that call.
                D._ixvivexAddParametro("@sq_produto", System.Data.SqlDbType.Int, System.Data.ParameterDirection.Output);
                D.Parametros["@sq_produto"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, this.Produto.NuCnpj);
                D._ixvivexAddParametro("@nm_produto", System.Data.SqlDbType.VarChar, this.Produto.NmProduto);
                D._ixvivexAddParametro("@ds_produto", System.Data.SqlDbType.VarChar, this.Produto.DsProduto);
                D._ixvivexAddParametro("@cd_grupo", System.Data.SqlDbType.VarChar, this.Produto.CdGrupo);
                D._ixvivexAddParametro("@sg_unidade", System.Data.SqlDbType.VarChar, this.Produto.SgUnidade);
                D._ixvivexAddParametro("@sq_unidade", System.Data.SqlDbType.Int, this.Produto.SqUnidade);
                D._ixvivexAddParametro("@dt_desativacao", System.Data.SqlDbType.DateTime, this.Produto.DtDesativacao);
                D._ixvivexExecProcedure("dbo.pi_Produto");

                // Parsed from the output value's text, so an output of 57 becomes sqProduto 57.
                // Text that is not an integer makes Convert.ToInt32 throw, which aborts the whole
                // insert.
                sqProduto = Convert.ToInt32(D.Parametros["@sq_produto"].Value.ToString());
                this.Produto.SqProduto = sqProduto;

                // Points AcessoDados at D so ReplicarProdutosParaFundos reuses this connection and
                // transaction instead of opening its own.
                acessoDados = (D);
                ReplicarProdutosParaFundos(this.Produto);

                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@sq_produto", System.Data.SqlDbType.Int, this.Produto.SqProduto);
                D._ixvivexAddParametro("@nu_prateleira", System.Data.SqlDbType.VarChar, nuPrateleira);
                D._ixvivexAddParametro("@fl_perecivel", System.Data.SqlDbType.Bit, flPerecivel);
                D._ixvivexAddParametro("@nu_codbarras", System.Data.SqlDbType.VarChar, nuCodbarras);
                D._ixvivexAddParametro("@qt_minima", System.Data.SqlDbType.Int, qtMinima);
                D._ixvivexAddParametro("@qt_pesoliquido", System.Data.SqlDbType.Float, qtPesoliquido);
                D._ixvivexAddParametro("@qt_pesobruto", System.Data.SqlDbType.Float, qtPesobruto);
                D._ixvivexAddParametro("@cd_externo", System.Data.SqlDbType.VarChar, cdExterno);
                D._ixvivexAddParametro("@nu_diasantesvencimento", System.Data.SqlDbType.Int, nuDiasantesvencimento);
                D._ixvivexAddParametro("@fl_enviaralerta", System.Data.SqlDbType.Bit, flEnviaralerta);
                D._ixvivexAddParametro("@sq_unidade", System.Data.SqlDbType.Int, sqUnidade);
                D._ixvivexAddParametro("@qt_unidadesaida", System.Data.SqlDbType.Float, qtUnidadesaida);
                D._ixvivexAddParametro("@tp_financiamento", System.Data.SqlDbType.Char, tpFinanciamento);
                D._ixvivexAddParametro("@cd_catmat", System.Data.SqlDbType.VarChar, cdCatmat);
                D._ixvivexExecProcedure("dbo.pi_Produto_almoxarifado");

                // Handlers already see sqProduto set to the number returned by pi_Produto.
                if (DepoisDeInserir != null) DepoisDeInserir(D, this);

                // Resets AcessoDados to null, even when the caller had supplied it, so later calls
                // on this instance create their own clsAcessoDados unless it is set again. If an
                // exception is thrown before this line, AcessoDados keeps pointing at D, whose
                // connection the finally block closes.
                acessoDados = null;

                D.FinalizarTransacao();

                GravarLogEvento(Dominus.Evento.insert);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Updates the base product through pd_Global_AlterarProduto, replicates it, then updates
        /// the warehouse row, all on one D but with no transaction or connection close in this
        /// method. AcessoDados is set to D for the replication and cleared to null after the last
        /// update.
        /// </summary>
        public void AtualizarCompleto()
        {
            try
            {
                Dados.clsAcessoDados D = (acessoDados != null) ? acessoDados : new Dados.clsAcessoDados();
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, this.Produto.NuCnpj);
                D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, this.Produto.DtAno);
                D._ixvivexAddParametro("@sq_produto", System.Data.SqlDbType.Int, this.Produto.SqProduto);
                D._ixvivexAddParametro("@nm_produto", System.Data.SqlDbType.VarChar, this.Produto.NmProduto);
                D._ixvivexAddParametro("@ds_produto", System.Data.SqlDbType.VarChar, this.Produto.DsProduto);
                D._ixvivexAddParametro("@cd_grupo", System.Data.SqlDbType.VarChar, this.Produto.CdGrupo);
                D._ixvivexAddParametro("@sg_unidade", System.Data.SqlDbType.VarChar, this.Produto.SgUnidade);
                D._ixvivexAddParametro("@sq_unidade", System.Data.SqlDbType.Int, this.Produto.SqUnidade);
                D._ixvivexAddParametro("@dt_desativacao", System.Data.SqlDbType.DateTime, this.Produto.DtDesativacao);
                D._ixvivexExecProcedure("dbo.pd_Global_AlterarProduto");

                acessoDados = (D);
                ReplicarProdutosParaFundos(this.Produto);

                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@sq_produto", System.Data.SqlDbType.Int, this.Produto.SqProduto);
                D._ixvivexAddParametro("@nu_prateleira", System.Data.SqlDbType.VarChar, nuPrateleira);
                D._ixvivexAddParametro("@fl_perecivel", System.Data.SqlDbType.Bit, flPerecivel);
                D._ixvivexAddParametro("@nu_codbarras", System.Data.SqlDbType.VarChar, nuCodbarras);
                D._ixvivexAddParametro("@qt_minima", System.Data.SqlDbType.Int, qtMinima);
                D._ixvivexAddParametro("@qt_pesoliquido", System.Data.SqlDbType.Float, qtPesoliquido);
                D._ixvivexAddParametro("@qt_pesobruto", System.Data.SqlDbType.Float, qtPesobruto);
                D._ixvivexAddParametro("@cd_externo", System.Data.SqlDbType.VarChar, cdExterno);
                D._ixvivexAddParametro("@nu_diasantesvencimento", System.Data.SqlDbType.Int, nuDiasantesvencimento);
                D._ixvivexAddParametro("@fl_enviaralerta", System.Data.SqlDbType.Bit, flEnviaralerta);
                D._ixvivexAddParametro("@sq_unidade", System.Data.SqlDbType.Int, sqUnidade);
                D._ixvivexAddParametro("@qt_unidadesaida", System.Data.SqlDbType.Float, qtUnidadesaida);
                D._ixvivexAddParametro("@tp_financiamento", System.Data.SqlDbType.Char, tpFinanciamento);
                D._ixvivexAddParametro("@cd_catmat", System.Data.SqlDbType.VarChar, cdCatmat);
                D._ixvivexExecProcedure("dbo.pa_Produto_almoxarifado");

                acessoDados = null;

                GravarLogEvento(Dominus.Evento.update);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes through pd_Almoxarifado_ExcluirProduto using this instance's NuCnpj with
        /// Produto's DtAno and SqProduto, so Produto must be set. The instance's own sqProduto is
        /// not sent.
        /// </summary>
        public void ExcluirCompleto()
        {
            try
            {
                Dados.clsAcessoDados D = (acessoDados != null) ? acessoDados : new Dados.clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, this.Produto.DtAno);
                D._ixvivexAddParametro("@sq_produto", System.Data.SqlDbType.Int, this.Produto.SqProduto);
                D._ixvivexExecProcedure("dbo.pd_Almoxarifado_ExcluirProduto");

                GravarLogEvento(Dominus.Evento.delete);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }


    }
}
