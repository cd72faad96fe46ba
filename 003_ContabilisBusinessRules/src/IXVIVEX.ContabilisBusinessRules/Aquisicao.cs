/*
 * Aquisicao maps one acquisition record, keyed by nu_cnpj, dt_ano and sq_aquisicao, to SQL Server
 * stored procedures run through clsAcessoDados, along with two child tables held as DataTables
 * (alteracoes_estoque and item_aquisicao). Instance methods use the injected AcessoDados when one
 * is set and otherwise build a new clsAcessoDados; the two static query methods always build their
 * own. InserirCompleto and AtualizarCompleto write the header and then the child rows inside one
 * transaction opened with IniciarTransacao, finish it with FinalizarTransacao, record a log event,
 * and close the connection in a finally block. The other methods each bind the key fields and run
 * one procedure, returning a scalar, a DataTable or a return-value flag. Each catch throws a new
 * System.Exception built from the original message only, so callers never see the original
 * exception type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Tauro;

namespace _ixvivex.ContabilisBusinessRules
{
    public class Aquisicao
    {
        private string[] keysName = { "nu_cnpj", "dt_ano", "sq_aquisicao" };

        /// <summary>
        /// Optional shared data-access object. Methods that find it non-null use this instance
        /// instead of creating one, so its Parametros collection and any other state it keeps carry
        /// over from call to call.
        /// </summary>
        clsAcessoDados acessoDados = null;

        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        private string nuCnpj = null;
        /// <summary>
        /// One of the three [PrimaryKey] properties; together they use the same column names listed
        /// in keysName.
        /// </summary>
        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Like every string setter here, this one stores null for null or "" and trims
            // anything else. " 123 " is stored as "123", but a value of only spaces is not empty,
            // so it trims to "" rather than null.
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dtAno = null;
        [PrimaryKey]
        public string DtAno
        {
            get { return dtAno; }
            set { dtAno = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Plain int, so it stays 0 until it is set. InserirCompleto overwrites it with the key
        /// that pi_Aquisicao returns.
        /// </summary>
        private int sqAquisicao;
        [PrimaryKey]
        public int SqAquisicao
        {
            get { return sqAquisicao; }
            set { sqAquisicao = value; }
        }

        private int cdCentrocusto;
        public int CdCentrocusto
        {
            get { return cdCentrocusto; }
            set { cdCentrocusto = value; }
        }

        private string cdOrgao = null;
        public string CdOrgao
        {
            get { return cdOrgao; }
            set { cdOrgao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdUnidorcamentaria = null;
        public string CdUnidorcamentaria
        {
            get { return cdUnidorcamentaria; }
            set { cdUnidorcamentaria = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dsAquisicao = null;
        public string DsAquisicao
        {
            get { return dsAquisicao; }
            set { dsAquisicao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dsCancelamento = null;
        public string DsCancelamento
        {
            get { return dsCancelamento; }
            set { dsCancelamento = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dtAnoempenho = null;
        public string DtAnoempenho
        {
            get { return dtAnoempenho; }
            set { dtAnoempenho = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dtAnomes = null;
        public string DtAnomes
        {
            get { return dtAnomes; }
            set { dtAnomes = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Nullable date sent by AtualizarCompleto, InserirCompleto and CancelarAquisicao as a
        /// DateTime parameter.
        /// </summary>
        private DateTime? dtAnulacao;
        public DateTime? DtAnulacao
        {
            get { return dtAnulacao; }
            set { dtAnulacao = value; }
        }

        private DateTime? dtEmissao;
        public DateTime? DtEmissao
        {
            get { return dtEmissao; }
            set { dtEmissao = value; }
        }

        private string nmLocalorigemdoacao = null;
        public string NmLocalorigemdoacao
        {
            get { return nmLocalorigemdoacao; }
            set { nmLocalorigemdoacao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nmResponsaveldoacao = null;
        public string NmResponsaveldoacao
        {
            get { return nmResponsaveldoacao; }
            set { nmResponsaveldoacao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuCnpjcpffornecredor = null;
        public string NuCnpjcpffornecredor
        {
            get { return nuCnpjcpffornecredor; }
            set { nuCnpjcpffornecredor = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuCnpjempenho = null;
        public string NuCnpjempenho
        {
            get { return nuCnpjempenho; }
            set { nuCnpjempenho = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Non-nullable, so an unset empenho number is sent as 0. SqEmpenho below is nullable
        /// instead.
        /// </summary>
        private int nuEmpenho;
        public int NuEmpenho
        {
            get { return nuEmpenho; }
            set { nuEmpenho = value; }
        }

        private string nuNotafiscal = null;
        public string NuNotafiscal
        {
            get { return nuNotafiscal; }
            set { nuNotafiscal = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuSerie = null;
        public string NuSerie
        {
            get { return nuSerie; }
            set { nuSerie = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string sgUf = null;
        public string SgUf
        {
            get { return sgUf; }
            set { sgUf = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private int sqAlmoxarifado;
        public int SqAlmoxarifado
        {
            get { return sqAlmoxarifado; }
            set { sqAlmoxarifado = value; }
        }

        private int? sqEmpenho;
        public int? SqEmpenho
        {
            get { return sqEmpenho; }
            set { sqEmpenho = value; }
        }

        private int sqSetor;
        public int SqSetor
        {
            get { return sqSetor; }
            set { sqSetor = value; }
        }

        private string tpAquisicao = null;
        public string TpAquisicao
        {
            get { return tpAquisicao; }
            set { tpAquisicao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string tpRestosapagar = null;
        public string TpRestosapagar
        {
            get { return tpRestosapagar; }
            set { tpRestosapagar = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Held as double and sent as SqlDbType.Float.
        /// </summary>
        private double vlNotafiscal;
        public double VlNotafiscal
        {
            get { return vlNotafiscal; }
            set { vlNotafiscal = value; }
        }

        private DataTable alteracoesestoque;
        /// <summary>
        /// Child rows for alteracoes_estoque, linked by the three key columns. InserirCompleto and
        /// AtualizarCompleto write this table's rows to the database.
        /// AtualizarComModificacoesAutomaticasEstoque and ExcluirComModificacoesAutomaticasEstoque
        /// replace it with the table their procedure returns.
        /// </summary>
        [PrimaryKey(TableName = "alteracoes_estoque", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_aquisicao" })]
        public DataTable AlteracoesEstoque
        {
            get { return alteracoesestoque; }
            set { alteracoesestoque = value; }
        }

        private DateTime? dtAquisicao;
        /// <summary>
        /// Data da entrega (entrada no almoxarifado).
        /// </summary>
        public DateTime? DtAquisicao
        {
            get { return dtAquisicao; }
            set { dtAquisicao = value; }
        }

        /// <summary>
        /// Only AtualizarCompleto sends this value; InserirCompleto does not send it.
        /// </summary>
        private DateTime? dtAquisicaoAnterior;
        /// <summary>
        /// Data da entrega antes da alteração.
        /// </summary>
        public DateTime? DtAquisicaoAnterior
        {
            get { return dtAquisicaoAnterior; }
            set { dtAquisicaoAnterior = value; }
        }

        private DataTable itemaquisicao;
        /// <summary>
        /// Child rows for item_aquisicao, linked by the same three key columns and written the same
        /// way as AlteracoesEstoque.
        /// </summary>
        [PrimaryKey(TableName = "item_aquisicao", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_aquisicao" })]
        public DataTable ItemAquisicao
        {
            get { return itemaquisicao; }
            set { itemaquisicao = value; }
        }

        /// <summary>
        /// Wraps this instance in a Log and records the given event. Callers run it only after
        /// their database work returns without an exception, so a failed operation writes no log.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log l = new Log(this);
            l.Gravar(evento);
        }

        /// <summary>
        /// Método responsável pelo delete na tabela aquisicao.
        /// </summary>
        public void Excluir()
        {
            try
            {
                // No transaction is opened here, and parameters are added to D without clearing it
                // first.
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_aquisicao", SqlDbType.Int, this.sqAquisicao);
                D._ixvivexExecProcedure("dbo.pe_Aquisicao");

                // Reached only if pe_Aquisicao did not throw.
                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The new almoxarifado comes from the argument, not from the SqAlmoxarifado field, and the
        /// field is left unchanged.
        /// </summary>
        public int AlterarAlmoxarifado(int sqAlmoxarifado)
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_aquisicao", SqlDbType.Int, this.sqAquisicao);
                D._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, sqAlmoxarifado);

                object resultado = D._ixvivexGetUnicoRegistro("dbo.pd_Almoxarifado_AlterarAlmoxarifado");
                // Returns the first value of the result, or 0 when there is no value. A null
                // result or DBNull gives 0, and a result of 5 gives 5.
                return resultado == null || resultado == DBNull.Value ? default(int) : Convert.ToInt32(resultado);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Saves the full current state with AtualizarCompleto, which runs in its own transaction.
        /// The automatic stock procedure runs only if that save returns without an exception.
        /// </summary>
        public void AtualizarComModificacoesAutomaticasEstoque()
        {
            try
            {
                this.AtualizarCompleto();
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_aquisicao", SqlDbType.Int, this.sqAquisicao);

                // Replaces the in-memory AlteracoesEstoque with the rows the procedure returns. A
                // later AtualizarCompleto writes those rows back as the child set.
                this.alteracoesestoque = D._ixvivexGetDataTable("dbo.pd_Almoxarifado_AtualizarComModificacoesAutomaticasEstoque");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Atualiza Aquisicao com as tabelas relacionadas (alteracoes_estoque, item_aquisicao).
        /// </summary>
        public void AtualizarCompleto()
        {
            // Created outside the try block so the finally block can reach it to close the
            // connection.
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                // Everything up to FinalizarTransacao runs inside this transaction. If any step
                // throws, FinalizarTransacao and the log are skipped, and control passes through
                // the catch to the finally block.
                D.IniciarTransacao();

                // Clearing the collection before each procedure call keeps parameters from an
                // earlier call, including ones left on an injected AcessoDados, out of the next
                // call.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_aquisicao", SqlDbType.Int, this.sqAquisicao);
                D._ixvivexAddParametro("@cd_centrocusto", SqlDbType.Int, this.cdCentrocusto);
                D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, this.cdOrgao);
                D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, this.cdUnidorcamentaria);
                D._ixvivexAddParametro("@ds_aquisicao", SqlDbType.VarChar, this.dsAquisicao);
                D._ixvivexAddParametro("@ds_cancelamento", SqlDbType.VarChar, this.dsCancelamento);
                D._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, this.dtAnoempenho);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                D._ixvivexAddParametro("@dt_anulacao", SqlDbType.DateTime, this.dtAnulacao);
                D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, this.dtEmissao);
                D._ixvivexAddParametro("@nm_localorigemdoacao", SqlDbType.VarChar, this.nmLocalorigemdoacao);
                D._ixvivexAddParametro("@nm_responsaveldoacao", SqlDbType.VarChar, this.nmResponsaveldoacao);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, this.nuCnpjcpffornecredor);
                D._ixvivexAddParametro("@nu_cnpjempenho", SqlDbType.VarChar, this.nuCnpjempenho);
                D._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, this.nuEmpenho);
                D._ixvivexAddParametro("@nu_notafiscal", SqlDbType.VarChar, this.nuNotafiscal);
                D._ixvivexAddParametro("@nu_serie", SqlDbType.VarChar, this.nuSerie);
                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                D._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, this.sqAlmoxarifado);
                D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, this.sqEmpenho);
                D._ixvivexAddParametro("@sq_setor", SqlDbType.Int, this.sqSetor);
                D._ixvivexAddParametro("@tp_aquisicao", SqlDbType.VarChar, this.tpAquisicao);
                D._ixvivexAddParametro("@tp_restosapagar", SqlDbType.VarChar, this.tpRestosapagar);
                D._ixvivexAddParametro("@vl_notafiscal", SqlDbType.Float, this.vlNotafiscal);
                D._ixvivexAddParametro("@dt_aquisicao", SqlDbType.DateTime, this.dtAquisicao);
                // Sends the previous delivery date together with the new one in @dt_aquisicao.
                D._ixvivexAddParametro("@dt_aquisicaoanterior", SqlDbType.DateTime, this.dtAquisicaoAnterior);
                // Writes the header row from the scalar fields; child tables follow.
                D._ixvivexExecProcedure("dbo.pa_Aquisicao");

                // Each non-null child table first has all its stored rows deleted, then gets its
                // in-memory rows reinserted. A null table leaves its stored rows untouched. An
                // empty table with 0 rows deletes them all and inserts none.
                if (this.alteracoesestoque != null)
                {
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    D._ixvivexAddParametro("@sq_aquisicao", SqlDbType.Int, this.sqAquisicao);
                    D._ixvivexExecProcedure("dbo.pe_aquisicao_alteracoes_estoque");
                }
                if (this.itemaquisicao != null)
                {
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    D._ixvivexAddParametro("@sq_aquisicao", SqlDbType.Int, this.sqAquisicao);
                    D._ixvivexExecProcedure("dbo.pe_aquisicao_item_aquisicao");
                }

                // Inserts run only after both deletes, so every child table is fully replaced by
                // its DataTable contents.
                if (this.alteracoesestoque != null)
                {
                    // For each row, the key parameters come from this object's fields, not from
                    // the row, so every inserted row is attached to this acquisition. Every other
                    // column becomes "@" plus its original-case name, bound with no explicit
                    // SqlDbType. For example, a row with columns dt_ano, sq_item and qt_item sends
                    // @nu_cnpj, @dt_ano and @sq_aquisicao from the fields, then @sq_item and
                    // @qt_item from the row.
                    for (int i = 0; i < this.alteracoesestoque.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@sq_aquisicao", SqlDbType.Int, this.sqAquisicao);
                        foreach (DataColumn col in this.alteracoesestoque.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.alteracoesestoque.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_aquisicao_alteracoes_estoque");
                    }
                }
                if (this.itemaquisicao != null)
                {
                    // Same per-row copy as above, applied to item_aquisicao rows and sent to
                    // pi_aquisicao_item_aquisicao.
                    for (int i = 0; i < this.itemaquisicao.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@sq_aquisicao", SqlDbType.Int, this.sqAquisicao);
                        foreach (DataColumn col in this.itemaquisicao.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.itemaquisicao.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_aquisicao_item_aquisicao");
                    }
                }

                // Runs only after the header and all child writes succeed. The Atualizar log entry
                // is written after it.
                D.FinalizarTransacao();
                GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and on failure alike, and also closes the connection of a
                // caller-supplied AcessoDados.
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Sends the cancellation date, reason and dt_anomes along with the key, then reads the
        /// procedure's return value.
        /// </summary>
        public bool CancelarAquisicao()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_aquisicao", SqlDbType.Int, this.sqAquisicao);
                D._ixvivexAddParametro("@dt_anulacao", SqlDbType.DateTime, this.dtAnulacao);
                D._ixvivexAddParametro("@ds_cancelamento", SqlDbType.VarChar, this.dsCancelamento);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                // Named without "@". The third argument here is the parameter direction, not a
                // value.
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pd_Almoxarifado_CancelarAquisicao");

                // True only when the return value's string form is exactly "1"; any other value
                // gives false.
                return D.Parametros["ReturnValue"].Value.ToString() == "1";
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static DataTable ConsultarBasico(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                return D._ixvivexGetDataTable("dbo.pd_Almoxarifado_ConsultarBasico");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the procedure's table for this key without copying any values into this object's
        /// properties.
        /// </summary>
        public DataTable ConsultarCompleto()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_aquisicao", SqlDbType.Int, this.sqAquisicao);

                return D._ixvivexGetDataTable("dbo.pd_Almoxarifado_ConsultarCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Static, and the parameters come only from the Hashtable, as in ConsultarBasico. The
        /// result is read from ReturnValue with the same "1" test as CancelarAquisicao.
        /// </summary>
        public static bool ConsultarNotaFiscalCadastrada(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pd_Almoxarifado_ConsultarNotaFiscalCadastrada");

                return D.Parametros["ReturnValue"].Value.ToString() == "1";
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Runs a single procedure with no transaction and no log event. Its result replaces the
        /// in-memory AlteracoesEstoque.
        /// </summary>
        public void ExcluirComModificacoesAutomaticasEstoque()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_aquisicao", SqlDbType.Int, this.sqAquisicao);

                this.alteracoesestoque = D._ixvivexGetDataTable("dbo.pd_Almoxarifado_ExcluirComModificacoesAutomaticasEstoque");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Insere Aquisicao com as tabelas relacionadas (alteracoes_estoque, item_aquisicao).
        /// </summary>
        public void InserirCompleto()
        {
            // Created outside the try block so the finally block can close it.
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                D.Parametros.Clear();
                // Output parameter; the current SqAquisicao is not sent. Size 4 matches the byte
                // width of an int.
                D._ixvivexAddParametro("@sq_aquisicao", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_aquisicao"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@cd_centrocusto", SqlDbType.Int, this.cdCentrocusto);
                D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, this.cdOrgao);
                D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, this.cdUnidorcamentaria);
                D._ixvivexAddParametro("@ds_aquisicao", SqlDbType.VarChar, this.dsAquisicao);
                D._ixvivexAddParametro("@ds_cancelamento", SqlDbType.VarChar, this.dsCancelamento);
                D._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, this.dtAnoempenho);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                D._ixvivexAddParametro("@dt_anulacao", SqlDbType.DateTime, this.dtAnulacao);
                D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, this.dtEmissao);
                D._ixvivexAddParametro("@nm_localorigemdoacao", SqlDbType.VarChar, this.nmLocalorigemdoacao);
                D._ixvivexAddParametro("@nm_responsaveldoacao", SqlDbType.VarChar, this.nmResponsaveldoacao);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, this.nuCnpjcpffornecredor);
                D._ixvivexAddParametro("@nu_cnpjempenho", SqlDbType.VarChar, this.nuCnpjempenho);
                D._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, this.nuEmpenho);
                D._ixvivexAddParametro("@nu_notafiscal", SqlDbType.VarChar, this.nuNotafiscal);
                D._ixvivexAddParametro("@nu_serie", SqlDbType.VarChar, this.nuSerie);
                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                D._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, this.sqAlmoxarifado);
                D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, this.sqEmpenho);
                D._ixvivexAddParametro("@sq_setor", SqlDbType.Int, this.sqSetor);
                D._ixvivexAddParametro("@tp_aquisicao", SqlDbType.VarChar, this.tpAquisicao);
                D._ixvivexAddParametro("@tp_restosapagar", SqlDbType.VarChar, this.tpRestosapagar);
                D._ixvivexAddParametro("@vl_notafiscal", SqlDbType.Float, this.vlNotafiscal);
                D._ixvivexAddParametro("@dt_aquisicao", SqlDbType.DateTime, this.dtAquisicao);
                // Inserts the header row; the key is generated by the procedure and returned in
                // @sq_aquisicao.
                D._ixvivexExecProcedure("dbo.pi_Aquisicao");
                // This must run before the child loops so they use the new key. For example, if
                // the procedure outputs 17, the field becomes 17 and every child row is sent with
                // @sq_aquisicao = 17.
                this.sqAquisicao = Convert.ToInt32(D.Parametros["@sq_aquisicao"].Value.ToString());

                // Unlike AtualizarCompleto, there is no delete step. Rows are inserted directly,
                // using the same per-row column copy that skips key columns.
                if (this.alteracoesestoque != null)
                {
                    for (int i = 0; i < this.alteracoesestoque.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@sq_aquisicao", SqlDbType.Int, this.sqAquisicao);
                        foreach (DataColumn col in this.alteracoesestoque.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.alteracoesestoque.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_aquisicao_alteracoes_estoque");
                    }
                }
                // Same per-row insert, applied to item_aquisicao rows.
                if (this.itemaquisicao != null)
                {
                    for (int i = 0; i < this.itemaquisicao.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@sq_aquisicao", SqlDbType.Int, this.sqAquisicao);
                        foreach (DataColumn col in this.itemaquisicao.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.itemaquisicao.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_aquisicao_item_aquisicao");
                    }
                }

                // Runs only when the header and all child inserts succeed; the Inserir log entry
                // follows it.
                D.FinalizarTransacao();
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                // Closes the connection whether the insert succeeded or failed, including the
                // connection of an injected AcessoDados.
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Sends both empenho identifiers, SqEmpenho (which may be null) and NuEmpenho, together
        /// with dt_anoempenho and the key.
        /// </summary>
        public decimal ObterSaldoDisponivelEmpenhoAquisicao()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_aquisicao", SqlDbType.Int, this.sqAquisicao);
                D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, this.sqEmpenho);
                D._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, this.nuEmpenho);
                D._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, this.dtAnoempenho);

                object resultado = D._ixvivexGetUnicoRegistro("dbo.pd_Almoxarifado_ObterSaldoDisponivelEmpenhoAquisicao");
                // A null result or DBNull gives 0M; any other value goes through
                // Convert.ToDecimal.
                return resultado == null || resultado == DBNull.Value ? 0M : Convert.ToDecimal(resultado);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Runs the procedure for this key only. It returns nothing and writes no log event.
        /// </summary>
        public void RestaurarAquisicaoCancelada()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_aquisicao", SqlDbType.Int, this.sqAquisicao);

                D._ixvivexExecProcedure("dbo.pd_Almoxarifado_RestaurarAquisicaoCancelada");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the item rows for this key without assigning them to ItemAquisicao.
        /// </summary>
        public DataTable getItemAquisicaoCompleto()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_aquisicao", SqlDbType.Int, this.sqAquisicao);

                return D._ixvivexGetDataTable("dbo.pd_Almoxarifado_ObterItemAquisicaoCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
