/*
 * Maps rows of the receita orçamentária cronograma table onto stored procedures through
 * clsAcessoDados. Six trimmed string key properties and four nullable double values are sent as
 * named parameters to the pi_, pa_ and pe_ procedures for insert, update and delete. The pc_
 * procedures answer the existence check and the searches. Instance write methods run on
 * AcessoDados when it is set and otherwise create their own connection. The batch methods copy
 * each item into this object's fields before building parameters, so afterwards the instance holds
 * the last item's values. The static methods always build a new clsAcessoDados.
 */
using System;
using System.Collections;
using System.Data;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using System.Collections.Generic;


namespace _ixvivex.ContabilisBusinessRules
{
    public class ReceitaOrcamentariaCronograma
    {
        #region Campos
        /// <summary>
        /// Column names of the six key fields, in the same order as the [PrimaryKey] properties
        /// below.
        /// </summary>
        string[] keysName = { "nu_cnpj", "dt_ano", "cd_itemReceita", "sg_uf", "cd_fonteRecurso", "dt_anoMes"};
        /// <summary>
        /// When this is set, every instance write method runs on this shared connection instead of
        /// a new one. The methods with a finally block still call FecharConexao on it.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        private string nuCnpj = null;
        private string dtAno = null;
        private string cdItemreceita = null;
        private string sgUf = null;
        private string cdFonterecurso = null;
        private string dtAnomes = null;
        private Nullable<double> vlPrevisto = null;
        private Nullable<double> nuPercprevisto = null;
        private Nullable<double> vlArrecadado = null;
        private Nullable<double> nuPercarrecadado = null;
        #endregion

        #region Propriedades

        public clsAcessoDados AcessoDados { get { return acessoDados; } set { acessoDados = value; } }
        /// <summary>
        /// Each key setter turns null or "" into null and trims anything else. For example, " 12 "
        /// is stored as "12", and a whitespace-only "  " is stored as "" rather than null.
        /// </summary>
        [PrimaryKey]
        public string NuCnpj { get { return nuCnpj; } set { nuCnpj = (string.IsNullOrEmpty(value)) ? null : value.Trim(); } }
        [PrimaryKey]
        public string DtAno { get { return dtAno; } set { dtAno = (string.IsNullOrEmpty(value)) ? null : value.Trim(); } }
        [PrimaryKey]
        public string CdItemreceita { get { return cdItemreceita; } set { cdItemreceita = (string.IsNullOrEmpty(value)) ? null : value.Trim(); } }
        [PrimaryKey]
        public string SgUf { get { return sgUf; } set { sgUf = (string.IsNullOrEmpty(value)) ? null : value.Trim(); } }
        [PrimaryKey]
        public string CdFonterecurso { get { return cdFonterecurso; } set { cdFonterecurso = (string.IsNullOrEmpty(value)) ? null : value.Trim(); } }
        [PrimaryKey]
        public string DtAnomes { get { return dtAnomes; } set { dtAnomes = (string.IsNullOrEmpty(value)) ? null : value.Trim(); } }
        /// <summary>
        /// The value fields pass null straight through to their Float parameters; no default is
        /// substituted here.
        /// </summary>
        public Nullable<double> VlPrevisto { get { return vlPrevisto; } set { vlPrevisto = value; } }
        public Nullable<double> NuPercprevisto { get { return nuPercprevisto; } set { nuPercprevisto = value; } }
        public Nullable<double> VlArrecadado { get { return vlArrecadado; } set { vlArrecadado = value; } }
        public Nullable<double> NuPercarrecadado { get { return nuPercarrecadado; } set { nuPercarrecadado = value; } }

        #endregion

        #region Delegates e Eventos

        /// <summary>
        /// Both handler types receive the connection in use and this instance. A handler can
        /// therefore issue its own commands inside the same open transaction.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, ReceitaOrcamentariaCronograma r);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, ReceitaOrcamentariaCronograma r);

        public event AntesDeInserirEventHandler AntesDeInserir;
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        /// <summary>
        /// Raised only by InserirCompleto, once per processed DataTable row, to report progress.
        /// </summary>
        public event AposSalvarNoBancoEventHandler AposSalvarNoBanco;
        #endregion

        #region Métodos
        /// <summary>
        /// The Log is built from this instance, so it sees whatever field values are current.
        /// Inside the batch loops, those are the values just copied from the current list item.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }
        /// <summary>
        /// Insere um registro na tabela.
        /// </summary>
        public void Inserir()
        {
            // Without a shared connection, a new one is built with the default Conexao value.
            clsAcessoDados dados = (acessoDados != null) ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                dados.IniciarTransacao();
                // The handler runs after the transaction opens but before parameters are built.
                // Field changes it makes are picked up below, but any parameters it adds are
                // removed by the Clear that follows.
                if (AntesDeInserir != null) AntesDeInserir(dados, this);

                // Clearing is needed because a shared connection may still carry parameters from
                // an earlier call or from the handler.
                dados.Parametros.Clear();
                //Parâmetros obrigatórios
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                dados._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, cdItemreceita);
                dados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                dados._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, cdFonterecurso);
                dados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                //Parâmetros opcionais
                dados._ixvivexAddParametro("@vl_previsto", SqlDbType.Float, vlPrevisto);
                dados._ixvivexAddParametro("@nu_percprevisto", SqlDbType.Float, nuPercprevisto);
                dados._ixvivexAddParametro("@vl_arrecadado", SqlDbType.Float, vlArrecadado);
                dados._ixvivexAddParametro("@nu_percarrecadado", SqlDbType.Float, nuPercarrecadado);
                dados._ixvivexExecProcedure("dbo.pi_Receita_orcamentaria_cronograma");

                // Runs before the commit. An exception thrown here reaches the catch, so
                // FinalizarTransacao is never called for this insert.
                if (DepoisDeInserir != null) DepoisDeInserir(dados, this);

                dados.FinalizarTransacao();

                // The log is written only after the commit. If logging throws, the row is already
                // committed, yet the caller still receives an exception.
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception err)
            {
                // Callers receive a plain Exception carrying only the original message; the
                // original exception type and stack trace are not carried over.
                throw new Exception(err.Message);
            }
            finally
            {
                // Runs on success and on failure. When AcessoDados was supplied, this closes that
                // shared connection as well.
                dados.FecharConexao();
            }
        }

        /// <summary>
        /// Insere uma lista de registros na tabela.
        /// </summary>
        /// <param name="ListReceitaOrcamentariaCronograma"> lista que deverá ser inserida.</param>
        public void Inserir(List<ReceitaOrcamentariaCronograma> ListReceitaOrcamentariaCronograma, Hashtable keysExclusao)
        {
            // Replaces and inserts rows in one transaction. keysExclusao must not be null, because
            // Count is read from it; each of its values is converted with ToString.
            clsAcessoDados dados = (acessoDados != null) ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                dados.IniciarTransacao();

                // An empty keysExclusao skips the delete, so the list is only added to the
                // existing rows.
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        // Each key becomes a parameter named after it. For example, {"nu_cnpj":
                        // "A", "dt_ano": "B"} sends @nu_cnpj='A' and @dt_ano='B' to the pe_
                        // procedure, which deletes the matching rows.
                        dados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    dados._ixvivexExecProcedure("dbo.pe_Receita_orcamentaria_cronograma");
                }
                // AntesDeInserir is not raised in this batch path. DepoisDeInserir and the log run
                // once per item, each time with this holding that item's values.
                for (int x = 0; x < ListReceitaOrcamentariaCronograma.Count; x++)
                {
                    // Clearing removes the previous item's parameters and the exclusion
                    // parameters. Without it, the pi_ call would receive duplicate names.
                    dados.Parametros.Clear();
                    //Parâmetros obrigatórios
                    this.nuCnpj = ListReceitaOrcamentariaCronograma[x].NuCnpj;
                        this.dtAno = ListReceitaOrcamentariaCronograma[x].DtAno;
                        this.cdItemreceita = ListReceitaOrcamentariaCronograma[x].CdItemreceita;
                        this.sgUf = ListReceitaOrcamentariaCronograma[x].SgUf;
                        this.cdFonterecurso = ListReceitaOrcamentariaCronograma[x].CdFonterecurso;
                        this.dtAnomes = ListReceitaOrcamentariaCronograma[x].DtAnomes;
                        //Parâmetros opcionais
                        this.vlPrevisto = ListReceitaOrcamentariaCronograma[x].VlPrevisto;
                        this.nuPercprevisto = ListReceitaOrcamentariaCronograma[x].NuPercprevisto;
                        this.vlArrecadado = ListReceitaOrcamentariaCronograma[x].VlArrecadado;
                        this.nuPercarrecadado = ListReceitaOrcamentariaCronograma[x].NuPercarrecadado;

                    dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    dados._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, cdItemreceita);
                    dados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                    dados._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, cdFonterecurso);
                    dados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                    //Parâmetros opcionais
                    dados._ixvivexAddParametro("@vl_previsto", SqlDbType.Float, vlPrevisto);
                    dados._ixvivexAddParametro("@nu_percprevisto", SqlDbType.Float, nuPercprevisto);
                    dados._ixvivexAddParametro("@vl_arrecadado", SqlDbType.Float, vlArrecadado);
                    dados._ixvivexAddParametro("@nu_percarrecadado", SqlDbType.Float, nuPercarrecadado);

                    dados._ixvivexExecProcedure("dbo.pi_Receita_orcamentaria_cronograma");

                    if (DepoisDeInserir != null) DepoisDeInserir(dados, this);

                    GravarLogEvento(Evento.Inserir);
                }
                // The commit happens only after every item succeeds. A failure on any item jumps
                // to the catch with nothing committed by this method; log entries written before
                // the failure have already been recorded.
                dados.FinalizarTransacao();
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
            finally
            {
                dados.FecharConexao();
            }
        }
        /// <summary>
        /// Atualiza um registro na tabela.
        /// </summary>
        public void Atualizar()
        {
            // Unlike Inserir, this runs without its own transaction. It does not clear parameters
            // or close the connection.
            try
            {
                // The fallback uses the parameterless constructor, not the Conexao overload used
                // by the transactional methods.
                clsAcessoDados dados = (acessoDados != null) ? acessoDados : new clsAcessoDados();

                //Parâmetros obrigatórios
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                dados._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, cdItemreceita);
                dados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                dados._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, cdFonterecurso);
                dados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                //Parâmetros opcionais
                dados._ixvivexAddParametro("@vl_previsto", SqlDbType.Float, vlPrevisto);
                dados._ixvivexAddParametro("@nu_percprevisto", SqlDbType.Float, nuPercprevisto);
                dados._ixvivexAddParametro("@vl_arrecadado", SqlDbType.Float, vlArrecadado);
                dados._ixvivexAddParametro("@nu_percarrecadado", SqlDbType.Float, nuPercarrecadado);

                // pa_ receives all ten fields. The six keys select the row, and the four values
                // are written.
                dados._ixvivexExecProcedure("dbo.pa_Receita_orcamentaria_cronograma");

                GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        ///  Exclui um registro na tabela.
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Same connection handling as Atualizar: no transaction, no Clear and no
                // FecharConexao.
                clsAcessoDados dados = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                //Parâmetros obrigatórios
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                dados._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, cdItemreceita);
                dados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                dados._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, cdFonterecurso);
                dados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                // Only the six key parameters are sent. The batch Inserir calls this same pe_
                // procedure with whatever subset of keys keysExclusao holds.
                dados._ixvivexExecProcedure("dbo.pe_Receita_orcamentaria_cronograma");

                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }
        /// <summary>
        /// Exclui uma lista de registros na tabela.
        /// </summary>
        /// <param name="ListReceitaOrcamentariaCronograma">Lista que contém os registros que deverão ser excluídos.</param>
        public void Excluir(List<ReceitaOrcamentariaCronograma> ListReceitaOrcamentariaCronograma)
        {
            // Deletes every listed row in a single transaction. Only the key fields are copied
            // into this object; its four value fields keep whatever they held before.
            clsAcessoDados dados = (acessoDados != null) ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                dados.IniciarTransacao();
                for (int x = 0; x < ListReceitaOrcamentariaCronograma.Count; x++)
                {
                    dados.Parametros.Clear();
                    //Parâmetros obrigatórios
                    this.nuCnpj = ListReceitaOrcamentariaCronograma[x].NuCnpj;
                    this.dtAno = ListReceitaOrcamentariaCronograma[x].DtAno;
                    this.cdItemreceita = ListReceitaOrcamentariaCronograma[x].CdItemreceita;
                    this.sgUf = ListReceitaOrcamentariaCronograma[x].SgUf;
                    this.cdFonterecurso = ListReceitaOrcamentariaCronograma[x].CdFonterecurso;
                    this.dtAnomes = ListReceitaOrcamentariaCronograma[x].DtAnomes;

                    dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    dados._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, cdItemreceita);
                    dados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                    dados._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, cdFonterecurso);
                    dados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                    dados._ixvivexExecProcedure("dbo.pe_Receita_orcamentaria_cronograma");

                    GravarLogEvento(Evento.Excluir);
                }
                // The commit happens only after every delete succeeds. An exception from any item
                // skips it.
                dados.FinalizarTransacao();
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
            finally
            {
                dados.FecharConexao();
            }
        }
        /// <summary>
        ///  Verificar se existe o registro na tabela.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            // An empty key table returns false without contacting the database. A null table
            // throws when Count is read.
            bool _return = false;
            if (keys.Count > 0)
            {
                clsAcessoDados dados = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // The procedure's return value is read back through this parameter after
                // execution.
                dados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                dados._ixvivexExecProcedure("dbo.pc_Receita_orcamentaria_cronograma_Existe");

                // The result is compared as text. A return value of 1 gives true, and any other
                // value, such as 0, gives false.
                _return = (dados.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false;
            }
            return _return;
        }

        /// <summary>
        /// Consulta uma tabela no banco de dados.
        /// </summary>
        /// <param name="busca">Faz uma busca no banco de dados conforme esse parâmetro, caso seja necessário utilize "p_" antes do nome do campo, Ex.: "p_campoBusca".</param>
        public static DataTable Consultar(string busca)
        {
            try
            {
                // @busca is passed unchanged. The summary says field names may need a "p_" prefix
                // inside it.
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return dados._ixvivexGetDataTable("dbo.pc_Receita_orcamentaria_cronograma");
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }
        /// <summary>
        /// Consulta uma tabela no banco de dados.
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Every key becomes an extra "@"+name parameter alongside @busca. An empty table
                // sends @busca alone, which matches the single-argument overload.
                foreach (object key in keys.Keys)
                {
                    dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return dados._ixvivexGetDataTable("dbo.pc_Receita_orcamentaria_cronograma");
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }
        /// <summary>
        /// Consulta uma tabela no banco de dados.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                // There is no FecharConexao call here. The reader is returned exactly as
                // _ixvivexGetDataReader produced it, and its lifetime is left to the caller.
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return dados._ixvivexGetDataReader("dbo.pc_Receita_orcamentaria_cronograma");
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Consulta uma tabela no banco de dados.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Keys are added the same way as in Consultar(busca, keys). Each value must not be
                // null, because ToString is called on it.
                foreach (object key in keys.Keys)
                {
                    dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return dados._ixvivexGetDataReader("dbo.pc_Receita_orcamentaria_cronograma");
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        #endregion

        #region Métodos Estendidos

        /// <summary>
        /// Builds the same parameters as Consultar(busca, keys) but reads from
        /// pd_Contabilidade_ConsultarReceitaOrcamentariaCronograma.
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return dados._ixvivexGetDataTable("dbo.pd_Contabilidade_ConsultarReceitaOrcamentariaCronograma");
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// NuCnpj and DtAno come from this instance and must be set beforehand. Each DataTable row
        /// supplies only cd_itemreceita, sg_uf and cd_fonterecurso, plus twelve monthly value and
        /// percentage columns. Unlike Inserir, no Log entry is written.
        /// </summary>
        public void InserirCompleto(DataTable receitaCronograma)
        {
            clsAcessoDados dados = (acessoDados != null) ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {

                dados.IniciarTransacao();
                // Built only after the commit and passed to
                // AtualizarValorArrecadadoCronogramaReceita.
                Hashtable keys;
                for (int i = 0; i < receitaCronograma.Rows.Count; i++)
                {
                    // Clearing is needed because each row sends its own 29 parameters on the same
                    // connection.
                    dados.Parametros.Clear();
                    dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                    dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, DtAno);
                    dados._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, receitaCronograma.Rows[i]["cd_itemreceita"]);
                    dados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, receitaCronograma.Rows[i]["sg_uf"]);
                    dados._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, receitaCronograma.Rows[i]["cd_fonterecurso"]);

                    // The loop covers the twelve months, j = 1 to 12, zero-padded to two digits.
                    for (int j = 1; j <= 12; j++)
                    {
                        // For j = 3, the padded text is "03", so column "vl_03" feeds
                        // @vl_previsto03 and "per_03" feeds @nu_percprevisto03. If any of the 24
                        // columns is missing, the DataRow indexer throws ArgumentException, which
                        // reaches the catch before the commit.
                        dados._ixvivexAddParametro("@vl_previsto" + (j.ToString()).PadLeft(2, '0'), SqlDbType.Float, receitaCronograma.Rows[i]["vl_" + (j.ToString()).PadLeft(2, '0')]);
                        dados._ixvivexAddParametro("@nu_percprevisto" + (j.ToString()).PadLeft(2, '0'), SqlDbType.Float, receitaCronograma.Rows[i]["per_" + (j.ToString()).PadLeft(2, '0')]);
                    }

                    dados._ixvivexExecProcedure("dbo.pd_Contabilidade_InserirReceitaOrcamentariaCronogramaCompleto");

                    // The row's keys are copied into the fields without the setters, so they are
                    // not trimmed. A DBNull cell becomes "" because DBNull.ToString() returns an
                    // empty string. After the loop, the fields hold the last row's values.
                    cdItemreceita = receitaCronograma.Rows[i]["cd_itemreceita"].ToString();
                    sgUf = receitaCronograma.Rows[i]["sg_uf"].ToString();
                    cdFonterecurso = receitaCronograma.Rows[i]["cd_fonterecurso"].ToString();

                    if (AposSalvarNoBanco != null)
                        AposSalvarNoBanco(new ProgressBarEventArgs(receitaCronograma.Rows.Count, i + 1));
                }
                // All rows are committed together. A failure on any row goes to the catch without
                // this commit.
                dados.FinalizarTransacao();

                keys = new Hashtable();
                keys.Add("nu_cnpj", NuCnpj);
                keys.Add("dt_ano", DtAno);
                // This runs after the commit on a separate connection created by the static
                // method. If it fails, the inserted rows stay committed but the caller still gets
                // an exception.
                AtualizarValorArrecadadoCronogramaReceita(keys);

            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
            finally
            {
                dados.FecharConexao();
            }
        }

        /// <summary>
        /// Always creates its own connection and uses no transaction. Every entry in keys becomes
        /// an "@"+name parameter, and each value must not be null.
        /// </summary>
        public static void AtualizarValorArrecadadoCronogramaReceita(Hashtable keys)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                dados._ixvivexExecProcedure("dbo.pd_Contabilidade_AtualizarValorArrecadadoCronogramaReceita");
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        #endregion Métodos Estendidos
    }
}
