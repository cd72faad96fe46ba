/*
 * Persists an incorporacao record, keyed by nu_cnpj, dt_ano and sq_incorporacao, together with
 * five child DataTables (despesa, movimentacao, parametros, receita, retencao) by calling stored
 * procedures through a clsAcessoDados. Inserir gets sq_incorporacao back from pi_Incorporacao and
 * then writes every child row under that key. Atualizar diffs each child table against the
 * snapshot a get*Incorporacao call stored in CacheDataTable, so those getters must run first. The
 * *Completo methods delete and rewrite children instead, hand despesa and receita rows to
 * DespesaIncorporacao and ReceitaIncorporacao objects sharing the same clsAcessoDados, and report
 * progress through ProgressBox. The static methods query without any instance state.
 */
using System;
using System.Collections;

using System.Data;
using System.Linq;
using _ixvivex.Dados;
using System.Windows.Forms;
using System.Data.SqlClient;
using _ixvivex.Dominus;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Instances are identified by the three properties marked [PrimaryKey]: NuCnpj, DtAno and
    /// SqIncorporacao. Each child DataTable property's attribute adds its own sequence column to
    /// those three. AcessoDados is the only state shared between calls. When it is null, most
    /// instance methods build their own clsAcessoDados. The get*Completo readers always build a new
    /// one whatever AcessoDados holds.
    /// </summary>
    public class Incorporacao
    {

        #region Campos

        private int sqIncorporacao;
        private DateTime? dtIncorporacao;
        /// <summary>
        /// Each of the five child tables may be null. Inserir, Atualizar and InserirCompleto then
        /// skip that child entirely, and AtualizarCompleto leaves its stored rows alone. A non-null
        /// but empty table behaves differently in AtualizarCompleto: the stored rows for the key
        /// are deleted and none are written back.
        /// </summary>
        private DataTable despesaincorporacao;
        private DataTable movimentacaoincorporacao;
        private DataTable parametrosincorporacao;
        private DataTable receitaincorporacao;
        private DataTable retencaoincorporacao;

        #endregion

        #region Construtores

        #endregion

        #region Propriedades


        #endregion

        #region Delegates

        /// <summary>
        /// Both handler types receive the clsAcessoDados the insert is running on, plus the entity
        /// itself. They are called after IniciarTransacao and before FinalizarTransacao, so a
        /// handler can run its own procedures on the same object.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Incorporacao i);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Incorporacao i);

        #endregion

        #region Eventos

        /// <summary>
        /// Raised only by Inserir and InserirCompleto, never by the update or delete methods.
        /// AntesDeInserir fires before pi_Incorporacao runs, so a handler still sees the previous
        /// SqIncorporacao. DepoisDeInserir fires after every child row is written, when
        /// SqIncorporacao holds the new key. An exception from a handler stops the insert and is
        /// rethrown as a plain Exception.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        #endregion
        private string[] keysName = { "nu_cnpj", "dt_ano", "sq_incorporacao" };
        
        /// <summary>
        /// When set, this object is used instead of a new one by the insert, update and delete
        /// methods and by the get*Incorporacao readers. Inserir, Atualizar, InserirCompleto and
        /// AtualizarCompleto call FecharConexao on it in their finally blocks, including on
        /// success. A caller that supplies it should expect that after each of those calls.
        /// </summary>
        private clsAcessoDados acessoDados = null;

        private string dtAnomes = null;
        public string DtAnomes
        {
            get { return dtAnomes; }
            // Trims the value and stores null for null or "". A blank string such as "   " is not
            // empty before trimming, so it is stored as "" rather than null. Example: " abc "
            // becomes "abc". NuCnpj, DtAno and SgUf follow the same rule.
            set { dtAnomes = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        
        private string nuCnpj = null;
        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dtAno = null;
        /// <summary>
        /// Second key part, with the same trimming rule. CalcularPercentualFonte also uses it to
        /// pick the ReceitaOrcamentaria rows with the same dt_ano.
        /// </summary>
        [PrimaryKey]
        public string DtAno
        {
            get { return dtAno; }
            set { dtAno = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// TableName matches the name getDespesaIncorporacao gives its result and the
        /// CacheDataTable key Atualizar reads. CollectionKey lists the three parent key columns
        /// followed by sq_despesa, which is the column removed and changed rows carry to identify
        /// themselves.
        /// </summary>
        [PrimaryKey(TableName = "despesa_incorporacao", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_incorporacao", "sq_despesa" })]
        public DataTable DespesaIncorporacao
        {
            get { return despesaincorporacao; }
            set { despesaincorporacao = value; }
        }

        /// <summary>
        /// Same layout for movimentacao_incorporacao, with rows identified by sq_movimentacao.
        /// Every column the write paths read must exist in the assigned table, or the DataRow
        /// indexer throws ArgumentException.
        /// </summary>
        [PrimaryKey(TableName = "movimentacao_incorporacao", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_incorporacao", "sq_movimentacao" })]
        public DataTable MovimentacaoIncorporacao
        {
            get { return movimentacaoincorporacao; }
            set { movimentacaoincorporacao = value; }
        }

        /// <summary>
        /// Parametros child table, with rows identified by sq_parametro. Each row carries cd_orgao,
        /// cd_unidorcamentaria and the two conta banco codes, and every write path sends all four.
        /// </summary>
        [PrimaryKey(TableName = "parametros_incorporacao", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_incorporacao", "sq_parametro" })]
        public DataTable ParametrosIncorporacao
        {
            get { return parametrosincorporacao; }
            set { parametrosincorporacao = value; }
        }

        /// <summary>
        /// Receita child table, with rows identified by sq_receita. In the *Completo paths,
        /// CalcularPercentualFonte also splits each row's vl_receita across fontes before the row
        /// is written.
        /// </summary>
        [PrimaryKey(TableName = "receita_incorporacao", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_incorporacao", "sq_receita" })]
        public DataTable ReceitaIncorporacao
        {
            get { return receitaincorporacao; }
            set { receitaincorporacao = value; }
        }

        /// <summary>
        /// Retencao child table, with rows identified by sq_retencao. Each row needs cd_orgao,
        /// cd_unidorcamentaria, cd_contacontabil and vl_retencao.
        /// </summary>
        [PrimaryKey(TableName = "retencao_incorporacao", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_incorporacao", "sq_retencao" })]
        public DataTable RetencaoIncorporacao
        {
            get { return retencaoincorporacao; }
            set { retencaoincorporacao = value; }
        }

        /// <summary>
        /// Not sent to any procedure in this class. CalcularPercentualFonte copies it into the
        /// sg_uf column of every fonte row it builds, so set it before InserirCompleto or
        /// AtualizarCompleto writes receita rows.
        /// </summary>
        private string sgUf = null;
        public string SgUf
        {
            get { return sgUf; }
            set { sgUf = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        /// <summary>
        /// Writable so that a loaded record can be updated or deleted. Inserir and InserirCompleto
        /// overwrite it with the value returned by pi_Incorporacao.
        /// </summary>
        [PrimaryKey]
        public int SqIncorporacao
        {
            get { return sqIncorporacao; }
            set { sqIncorporacao = value; }
        }

        public DateTime? DtIncorporacao
        {
            get { return dtIncorporacao; }
            set { dtIncorporacao = value; }
        }




        /// <summary>
        /// Método responsável por Log de Eventos.
        /// </summary>
        /// <param name="evento">
        /// 0 - Inserir
        /// 1 - Atualizar
        /// 2 - Excluir
        /// </param>
        private void GravarLogEvento(Evento evento)
        {
            // Builds a Log around this entity and records the given Evento. Callers invoke it
            // after FinalizarTransacao. An exception from logging therefore still reaches their
            // catch and is rethrown, even though FinalizarTransacao already ran.
            Log l = new Log(this);
            l.Gravar(evento);
        }      

        /// <summary>
        /// Método responsável pela inserção na tabela incorporacao.
        /// </summary>
        public void Inserir()
        {
            // Uses the caller's AcessoDados when present, otherwise a new clsAcessoDados built
            // from default(clsAcessoDados.Conexao). Either way D is the single object every
            // procedure below runs on, and the finally block closes it.
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

            try
            {
                // The transaction starts before AntesDeInserir. Any work the handler does on D
                // therefore falls between IniciarTransacao and FinalizarTransacao, together with
                // the header and child inserts.
                D.IniciarTransacao();

                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }

                // Clears whatever the handler or an earlier call left in D.Parametros, so
                // pi_Incorporacao receives only the five header parameters.
                D.Parametros.Clear();
                // @sq_incorporacao is an output parameter with Size 4, the byte size of an int.
                // pi_Incorporacao fills it with the new key, which is read back after the call.
                D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_incorporacao"].Size = 4;
                D._ixvivexAddParametro("@dt_incorporacao", SqlDbType.DateTime, this.dtIncorporacao);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);


                D._ixvivexExecProcedure("dbo.pi_Incorporacao");
                // The new key must be stored before the child loops, because each child insert
                // sends this.sqIncorporacao. Reading it any later would write children under the
                // previous value, which is zero for a new object.
                this.sqIncorporacao = Convert.ToInt32(D.Parametros["@sq_incorporacao"].Value.ToString());

                // Null tables are skipped. Each row becomes one call to its pi_ procedure.
                // D.Parametros is cleared at the start of every iteration so each call carries
                // only that row's parameters.
                if (this.despesaincorporacao != null)
                {
                    for (int i = 0; i < this.despesaincorporacao.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
// The parent key comes from this entity, not from the row. Rows copied from another incorporacao
// are therefore written under the new key. Row values are passed exactly as stored in the DataRow,
// DBNull included.
D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, this.sqIncorporacao);
D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, this.despesaincorporacao.Rows[i]["cd_unidorcamentaria"]);
D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.despesaincorporacao.Rows[i]["sg_uf"]);
D._ixvivexAddParametro("@cd_itemdespesa", SqlDbType.VarChar, this.despesaincorporacao.Rows[i]["cd_itemdespesa"]);
D._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, this.despesaincorporacao.Rows[i]["cd_eventopcasp"]);
D._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, this.despesaincorporacao.Rows[i]["cd_subeventopcasp"]);
D._ixvivexAddParametro("@vl_empenhado", SqlDbType.Float, this.despesaincorporacao.Rows[i]["vl_empenhado"]);
D._ixvivexAddParametro("@vl_liquidado", SqlDbType.Float, this.despesaincorporacao.Rows[i]["vl_liquidado"]);
D._ixvivexAddParametro("@vl_pago", SqlDbType.Float, this.despesaincorporacao.Rows[i]["vl_pago"]);
D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, this.despesaincorporacao.Rows[i]["cd_orgao"]);
D._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, this.despesaincorporacao.Rows[i]["cd_acao"]);
D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, this.despesaincorporacao.Rows[i]["cd_fonterecurso"]);

                        // Called once per despesa row. No sq_despesa is sent, so any value the row
                        // carries in that column is not used on this path.
                        D._ixvivexExecProcedure("dbo.pi_incorporacao_despesa_incorporacao");
                    }
                }

                // Each movimentacao row is sent with all sixteen of its fields, whatever
                // fl_restosapagar holds. InserirCompleto differs: it adds the restos-a-pagar
                // fields only when that flag parses as true.
                if (this.movimentacaoincorporacao != null)
                {
                    for (int i = 0; i < this.movimentacaoincorporacao.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, this.sqIncorporacao);
D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, this.movimentacaoincorporacao.Rows[i]["cd_orgao"]);
D._ixvivexAddParametro("@tp_operacao", SqlDbType.Char, this.movimentacaoincorporacao.Rows[i]["tp_operacao"]);
D._ixvivexAddParametro("@cd_contacontabilcreditada", SqlDbType.VarChar, this.movimentacaoincorporacao.Rows[i]["cd_contacontabilcreditada"]);
D._ixvivexAddParametro("@fl_restosapagar", SqlDbType.Bit, this.movimentacaoincorporacao.Rows[i]["fl_restosapagar"]);
D._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, this.movimentacaoincorporacao.Rows[i]["dt_anoempenho"]);
D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.movimentacaoincorporacao.Rows[i]["sg_uf"]);
D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, this.movimentacaoincorporacao.Rows[i]["cd_fonterecurso"]);
D._ixvivexAddParametro("@cd_itemdespesa", SqlDbType.VarChar, this.movimentacaoincorporacao.Rows[i]["cd_itemdespesa"]);
D._ixvivexAddParametro("@cd_contacontabildebitada", SqlDbType.VarChar, this.movimentacaoincorporacao.Rows[i]["cd_contacontabildebitada"]);
D._ixvivexAddParametro("@fl_intraorcamentario", SqlDbType.Bit, this.movimentacaoincorporacao.Rows[i]["fl_intraorcamentario"]);
D._ixvivexAddParametro("@fl_cancelamento", SqlDbType.Bit, this.movimentacaoincorporacao.Rows[i]["fl_cancelamento"]);
D._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, this.movimentacaoincorporacao.Rows[i]["cd_eventopcasp"]);
D._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, this.movimentacaoincorporacao.Rows[i]["cd_subeventopcasp"]);
D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, this.movimentacaoincorporacao.Rows[i]["cd_unidorcamentaria"]);
D._ixvivexAddParametro("@vl_movimentacao", SqlDbType.Float, this.movimentacaoincorporacao.Rows[i]["vl_movimentacao"]);
D._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, this.movimentacaoincorporacao.Rows[i]["tp_restosapagar"]);

                        D._ixvivexExecProcedure("dbo.pi_incorporacao_movimentacao_incorporacao");
                    }
                }

                // Parametros rows get the three key values from this entity plus four row columns,
                // with one pi_incorporacao_parametros_incorporacao call per row.
                if (this.parametrosincorporacao != null)
                {
                    for (int i = 0; i < this.parametrosincorporacao.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, this.sqIncorporacao);
D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, this.parametrosincorporacao.Rows[i]["cd_orgao"]);
D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, this.parametrosincorporacao.Rows[i]["cd_unidorcamentaria"]);
D._ixvivexAddParametro("@cd_contabancoreceita", SqlDbType.VarChar, this.parametrosincorporacao.Rows[i]["cd_contabancoreceita"]);
D._ixvivexAddParametro("@cd_contabancodespesa", SqlDbType.VarChar, this.parametrosincorporacao.Rows[i]["cd_contabancodespesa"]);

                        D._ixvivexExecProcedure("dbo.pi_incorporacao_parametros_incorporacao");
                    }
                }

                // Receita rows are written with their single vl_receita. This path does not split
                // the value by fonte the way InserirCompleto does.
                if (this.receitaincorporacao != null)
                {
                    for (int i = 0; i < this.receitaincorporacao.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, this.sqIncorporacao);
D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, this.receitaincorporacao.Rows[i]["cd_orgao"]);
D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, this.receitaincorporacao.Rows[i]["cd_itemreceita"]);
D._ixvivexAddParametro("@vl_receita", SqlDbType.Float, this.receitaincorporacao.Rows[i]["vl_receita"]);
D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, this.receitaincorporacao.Rows[i]["cd_unidorcamentaria"]);

                        D._ixvivexExecProcedure("dbo.pi_incorporacao_receita_incorporacao");
                    }
                }

                // Retencao rows follow the same one-call-per-row pattern, with four row columns.
                if (this.retencaoincorporacao != null)
                {
                    for (int i = 0; i < this.retencaoincorporacao.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, this.sqIncorporacao);
D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, this.retencaoincorporacao.Rows[i]["cd_unidorcamentaria"]);
D._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, this.retencaoincorporacao.Rows[i]["cd_contacontabil"]);
D._ixvivexAddParametro("@vl_retencao", SqlDbType.Float, this.retencaoincorporacao.Rows[i]["vl_retencao"]);
D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, this.retencaoincorporacao.Rows[i]["cd_orgao"]);

                        D._ixvivexExecProcedure("dbo.pi_incorporacao_retencao_incorporacao");
                    }
                }

                // Raised after every child table is written and before FinalizarTransacao. At this
                // point SqIncorporacao already holds the new key, and the handler's work on D is
                // still inside the transaction span.
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }

                D.FinalizarTransacao();
                // The Inserir log entry is written only after FinalizarTransacao returns. A
                // failure anywhere earlier skips it.
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception ex)
            {
                // Every failure reaches the caller as a plain Exception carrying only the message.
                // Callers cannot catch SqlException or any other specific type from this method.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and on failure alike, including when D is the caller-supplied
                // AcessoDados.
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Método responsável pelo update na tabela incorporacao.
        /// </summary>
        public void Atualizar()
        {
            // Picks D the same way as Inserir. Atualizar never raises AntesDeInserir or
            // DepoisDeInserir.
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

            try
            {
                D.IniciarTransacao();

                D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, this.sqIncorporacao);
                D._ixvivexAddParametro("@dt_incorporacao", SqlDbType.DateTime, this.dtIncorporacao);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);

                // Updates the header through pa_Incorporacao using the current key and field
                // values. Here sq_incorporacao is an input, not an output.
                D._ixvivexExecProcedure("dbo.pa_Incorporacao");

                if (this.despesaincorporacao != null)
                {
                    // DifferenceTable.Compare splits the current despesa table into RemovedRows,
                    // ChangedRows and InsertedRows. It compares against the table that
                    // getDespesaIncorporacao registered in CacheDataTable under
                    // despesa_incorporacao. CacheDataTable.Instance is looked up by table name
                    // only, not by record key. Call getDespesaIncorporacao for this same record
                    // before editing and saving.
                    DifferenceTable dif = DifferenceTable.Compare<Incorporacao>(CacheDataTable.Instance.getCacheTable("despesa_incorporacao"), this.despesaincorporacao);
                    // Removed rows are deleted first. Each is identified by the four key values
                    // carried in the row itself: nu_cnpj, dt_ano, sq_incorporacao and sq_despesa.
                    for (int i = 0; i < dif.RemovedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, dif.RemovedRows.Rows[i]["nu_cnpj"]);
D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dif.RemovedRows.Rows[i]["dt_ano"]);
D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, dif.RemovedRows.Rows[i]["sq_incorporacao"]);
D._ixvivexAddParametro("@sq_despesa", SqlDbType.Int, dif.RemovedRows.Rows[i]["sq_despesa"]);

                        D._ixvivexExecProcedure("dbo.pe_incorporacao_despesa_incorporacao");
                    }
                    // Changed rows keep their own key values from the row, sq_despesa included.
                    // Every data column is sent to pa_incorporacao_despesa_incorporacao.
                    for (int i = 0; i < dif.ChangedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, dif.ChangedRows.Rows[i]["nu_cnpj"]);
D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dif.ChangedRows.Rows[i]["dt_ano"]);
D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, dif.ChangedRows.Rows[i]["sq_incorporacao"]);
D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, dif.ChangedRows.Rows[i]["cd_unidorcamentaria"]);
D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, dif.ChangedRows.Rows[i]["sg_uf"]);
D._ixvivexAddParametro("@cd_itemdespesa", SqlDbType.VarChar, dif.ChangedRows.Rows[i]["cd_itemdespesa"]);
D._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, dif.ChangedRows.Rows[i]["cd_eventopcasp"]);
D._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, dif.ChangedRows.Rows[i]["cd_subeventopcasp"]);
D._ixvivexAddParametro("@vl_empenhado", SqlDbType.Float, dif.ChangedRows.Rows[i]["vl_empenhado"]);
D._ixvivexAddParametro("@vl_liquidado", SqlDbType.Float, dif.ChangedRows.Rows[i]["vl_liquidado"]);
D._ixvivexAddParametro("@sq_despesa", SqlDbType.Int, dif.ChangedRows.Rows[i]["sq_despesa"]);
D._ixvivexAddParametro("@vl_pago", SqlDbType.Float, dif.ChangedRows.Rows[i]["vl_pago"]);
D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, dif.ChangedRows.Rows[i]["cd_orgao"]);
D._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, dif.ChangedRows.Rows[i]["cd_acao"]);
D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, dif.ChangedRows.Rows[i]["cd_fonterecurso"]);

                        D._ixvivexExecProcedure("dbo.pa_incorporacao_despesa_incorporacao");
                    }
                    // Inserted rows take the parent key from this entity and get no sq_despesa,
                    // exactly as in Inserir.
                    for (int i = 0; i < dif.InsertedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, this.sqIncorporacao);
D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, dif.InsertedRows.Rows[i]["cd_unidorcamentaria"]);
D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, dif.InsertedRows.Rows[i]["sg_uf"]);
D._ixvivexAddParametro("@cd_itemdespesa", SqlDbType.VarChar, dif.InsertedRows.Rows[i]["cd_itemdespesa"]);
D._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, dif.InsertedRows.Rows[i]["cd_eventopcasp"]);
D._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, dif.InsertedRows.Rows[i]["cd_subeventopcasp"]);
D._ixvivexAddParametro("@vl_empenhado", SqlDbType.Float, dif.InsertedRows.Rows[i]["vl_empenhado"]);
D._ixvivexAddParametro("@vl_liquidado", SqlDbType.Float, dif.InsertedRows.Rows[i]["vl_liquidado"]);
D._ixvivexAddParametro("@vl_pago", SqlDbType.Float, dif.InsertedRows.Rows[i]["vl_pago"]);
D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, dif.InsertedRows.Rows[i]["cd_orgao"]);
D._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, dif.InsertedRows.Rows[i]["cd_acao"]);
D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, dif.InsertedRows.Rows[i]["cd_fonterecurso"]);

                        D._ixvivexExecProcedure("dbo.pi_incorporacao_despesa_incorporacao");
                    }
                }

                // Same three-pass pattern for movimentacao, keyed by sq_movimentacao and compared
                // against the movimentacao_incorporacao cache entry. Changed and inserted rows
                // send the same sixteen fields as Inserir.
                if (this.movimentacaoincorporacao != null)
                {
                    DifferenceTable dif = DifferenceTable.Compare<Incorporacao>(CacheDataTable.Instance.getCacheTable("movimentacao_incorporacao"), this.movimentacaoincorporacao);
                    for (int i = 0; i < dif.RemovedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, dif.RemovedRows.Rows[i]["nu_cnpj"]);
D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dif.RemovedRows.Rows[i]["dt_ano"]);
D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, dif.RemovedRows.Rows[i]["sq_incorporacao"]);
D._ixvivexAddParametro("@sq_movimentacao", SqlDbType.Int, dif.RemovedRows.Rows[i]["sq_movimentacao"]);

                        D._ixvivexExecProcedure("dbo.pe_incorporacao_movimentacao_incorporacao");
                    }
                    for (int i = 0; i < dif.ChangedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, dif.ChangedRows.Rows[i]["nu_cnpj"]);
D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dif.ChangedRows.Rows[i]["dt_ano"]);
D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, dif.ChangedRows.Rows[i]["cd_orgao"]);
D._ixvivexAddParametro("@tp_operacao", SqlDbType.Char, dif.ChangedRows.Rows[i]["tp_operacao"]);
D._ixvivexAddParametro("@cd_contacontabilcreditada", SqlDbType.VarChar, dif.ChangedRows.Rows[i]["cd_contacontabilcreditada"]);
D._ixvivexAddParametro("@fl_restosapagar", SqlDbType.Bit, dif.ChangedRows.Rows[i]["fl_restosapagar"]);
D._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, dif.ChangedRows.Rows[i]["dt_anoempenho"]);
D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, dif.ChangedRows.Rows[i]["sg_uf"]);
D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, dif.ChangedRows.Rows[i]["cd_fonterecurso"]);
D._ixvivexAddParametro("@cd_itemdespesa", SqlDbType.VarChar, dif.ChangedRows.Rows[i]["cd_itemdespesa"]);
D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, dif.ChangedRows.Rows[i]["sq_incorporacao"]);
D._ixvivexAddParametro("@cd_contacontabildebitada", SqlDbType.VarChar, dif.ChangedRows.Rows[i]["cd_contacontabildebitada"]);
D._ixvivexAddParametro("@fl_intraorcamentario", SqlDbType.Bit, dif.ChangedRows.Rows[i]["fl_intraorcamentario"]);
D._ixvivexAddParametro("@fl_cancelamento", SqlDbType.Bit, dif.ChangedRows.Rows[i]["fl_cancelamento"]);
D._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, dif.ChangedRows.Rows[i]["cd_eventopcasp"]);
D._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, dif.ChangedRows.Rows[i]["cd_subeventopcasp"]);
D._ixvivexAddParametro("@sq_movimentacao", SqlDbType.Int, dif.ChangedRows.Rows[i]["sq_movimentacao"]);
D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, dif.ChangedRows.Rows[i]["cd_unidorcamentaria"]);
D._ixvivexAddParametro("@vl_movimentacao", SqlDbType.Float, dif.ChangedRows.Rows[i]["vl_movimentacao"]);
D._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, dif.ChangedRows.Rows[i]["tp_restosapagar"]);

                        D._ixvivexExecProcedure("dbo.pa_incorporacao_movimentacao_incorporacao");
                    }
                    for (int i = 0; i < dif.InsertedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, this.sqIncorporacao);
D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, dif.InsertedRows.Rows[i]["cd_orgao"]);
D._ixvivexAddParametro("@tp_operacao", SqlDbType.Char, dif.InsertedRows.Rows[i]["tp_operacao"]);
D._ixvivexAddParametro("@cd_contacontabilcreditada", SqlDbType.VarChar, dif.InsertedRows.Rows[i]["cd_contacontabilcreditada"]);
D._ixvivexAddParametro("@fl_restosapagar", SqlDbType.Bit, dif.InsertedRows.Rows[i]["fl_restosapagar"]);
D._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, dif.InsertedRows.Rows[i]["dt_anoempenho"]);
D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, dif.InsertedRows.Rows[i]["sg_uf"]);
D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, dif.InsertedRows.Rows[i]["cd_fonterecurso"]);
D._ixvivexAddParametro("@cd_itemdespesa", SqlDbType.VarChar, dif.InsertedRows.Rows[i]["cd_itemdespesa"]);
D._ixvivexAddParametro("@cd_contacontabildebitada", SqlDbType.VarChar, dif.InsertedRows.Rows[i]["cd_contacontabildebitada"]);
D._ixvivexAddParametro("@fl_intraorcamentario", SqlDbType.Bit, dif.InsertedRows.Rows[i]["fl_intraorcamentario"]);
D._ixvivexAddParametro("@fl_cancelamento", SqlDbType.Bit, dif.InsertedRows.Rows[i]["fl_cancelamento"]);
D._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, dif.InsertedRows.Rows[i]["cd_eventopcasp"]);
D._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, dif.InsertedRows.Rows[i]["cd_subeventopcasp"]);
D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, dif.InsertedRows.Rows[i]["cd_unidorcamentaria"]);
D._ixvivexAddParametro("@vl_movimentacao", SqlDbType.Float, dif.InsertedRows.Rows[i]["vl_movimentacao"]);
D._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, dif.InsertedRows.Rows[i]["tp_restosapagar"]);

                        D._ixvivexExecProcedure("dbo.pi_incorporacao_movimentacao_incorporacao");
                    }
                }

                // Parametros pass: the baseline is the parametros_incorporacao cache entry, and
                // rows are identified by sq_parametro.
                if (this.parametrosincorporacao != null)
                {
                    DifferenceTable dif = DifferenceTable.Compare<Incorporacao>(CacheDataTable.Instance.getCacheTable("parametros_incorporacao"), this.parametrosincorporacao);
                    for (int i = 0; i < dif.RemovedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, dif.RemovedRows.Rows[i]["sq_incorporacao"]);
D._ixvivexAddParametro("@sq_parametro", SqlDbType.Int, dif.RemovedRows.Rows[i]["sq_parametro"]);
D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, dif.RemovedRows.Rows[i]["nu_cnpj"]);
D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dif.RemovedRows.Rows[i]["dt_ano"]);

                        D._ixvivexExecProcedure("dbo.pe_incorporacao_parametros_incorporacao");
                    }
                    for (int i = 0; i < dif.ChangedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, dif.ChangedRows.Rows[i]["sq_incorporacao"]);
D._ixvivexAddParametro("@sq_parametro", SqlDbType.Int, dif.ChangedRows.Rows[i]["sq_parametro"]);
D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, dif.ChangedRows.Rows[i]["cd_orgao"]);
D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, dif.ChangedRows.Rows[i]["nu_cnpj"]);
D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dif.ChangedRows.Rows[i]["dt_ano"]);
D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, dif.ChangedRows.Rows[i]["cd_unidorcamentaria"]);
D._ixvivexAddParametro("@cd_contabancoreceita", SqlDbType.VarChar, dif.ChangedRows.Rows[i]["cd_contabancoreceita"]);
D._ixvivexAddParametro("@cd_contabancodespesa", SqlDbType.VarChar, dif.ChangedRows.Rows[i]["cd_contabancodespesa"]);

                        D._ixvivexExecProcedure("dbo.pa_incorporacao_parametros_incorporacao");
                    }
                    for (int i = 0; i < dif.InsertedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, this.sqIncorporacao);
D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, dif.InsertedRows.Rows[i]["cd_orgao"]);
D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, dif.InsertedRows.Rows[i]["cd_unidorcamentaria"]);
D._ixvivexAddParametro("@cd_contabancoreceita", SqlDbType.VarChar, dif.InsertedRows.Rows[i]["cd_contabancoreceita"]);
D._ixvivexAddParametro("@cd_contabancodespesa", SqlDbType.VarChar, dif.InsertedRows.Rows[i]["cd_contabancodespesa"]);

                        D._ixvivexExecProcedure("dbo.pi_incorporacao_parametros_incorporacao");
                    }
                }

                // Receita pass: the baseline is the receita_incorporacao cache entry, and rows are
                // identified by sq_receita. Unlike AtualizarCompleto, no fonte split is
                // recalculated here.
                if (this.receitaincorporacao != null)
                {
                    DifferenceTable dif = DifferenceTable.Compare<Incorporacao>(CacheDataTable.Instance.getCacheTable("receita_incorporacao"), this.receitaincorporacao);
                    for (int i = 0; i < dif.RemovedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dif.RemovedRows.Rows[i]["dt_ano"]);
D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, dif.RemovedRows.Rows[i]["sq_incorporacao"]);
D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, dif.RemovedRows.Rows[i]["nu_cnpj"]);
D._ixvivexAddParametro("@sq_receita", SqlDbType.Int, dif.RemovedRows.Rows[i]["sq_receita"]);

                        D._ixvivexExecProcedure("dbo.pe_incorporacao_receita_incorporacao");
                    }
                    for (int i = 0; i < dif.ChangedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dif.ChangedRows.Rows[i]["dt_ano"]);
D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, dif.ChangedRows.Rows[i]["sq_incorporacao"]);
D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, dif.ChangedRows.Rows[i]["cd_orgao"]);
D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, dif.ChangedRows.Rows[i]["cd_itemreceita"]);
D._ixvivexAddParametro("@vl_receita", SqlDbType.Float, dif.ChangedRows.Rows[i]["vl_receita"]);
D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, dif.ChangedRows.Rows[i]["nu_cnpj"]);
D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, dif.ChangedRows.Rows[i]["cd_unidorcamentaria"]);
D._ixvivexAddParametro("@sq_receita", SqlDbType.Int, dif.ChangedRows.Rows[i]["sq_receita"]);

                        D._ixvivexExecProcedure("dbo.pa_incorporacao_receita_incorporacao");
                    }
                    for (int i = 0; i < dif.InsertedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, this.sqIncorporacao);
D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, dif.InsertedRows.Rows[i]["cd_orgao"]);
D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, dif.InsertedRows.Rows[i]["cd_itemreceita"]);
D._ixvivexAddParametro("@vl_receita", SqlDbType.Float, dif.InsertedRows.Rows[i]["vl_receita"]);
D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, dif.InsertedRows.Rows[i]["cd_unidorcamentaria"]);

                        D._ixvivexExecProcedure("dbo.pi_incorporacao_receita_incorporacao");
                    }
                }

                // Retencao pass: the baseline is the retencao_incorporacao cache entry, and rows
                // are identified by sq_retencao.
                if (this.retencaoincorporacao != null)
                {
                    DifferenceTable dif = DifferenceTable.Compare<Incorporacao>(CacheDataTable.Instance.getCacheTable("retencao_incorporacao"), this.retencaoincorporacao);
                    for (int i = 0; i < dif.RemovedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, dif.RemovedRows.Rows[i]["sq_incorporacao"]);
D._ixvivexAddParametro("@sq_retencao", SqlDbType.Int, dif.RemovedRows.Rows[i]["sq_retencao"]);
D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, dif.RemovedRows.Rows[i]["nu_cnpj"]);
D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dif.RemovedRows.Rows[i]["dt_ano"]);

                        D._ixvivexExecProcedure("dbo.pe_incorporacao_retencao_incorporacao");
                    }
                    for (int i = 0; i < dif.ChangedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, dif.ChangedRows.Rows[i]["sq_incorporacao"]);
D._ixvivexAddParametro("@sq_retencao", SqlDbType.Int, dif.ChangedRows.Rows[i]["sq_retencao"]);
D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, dif.ChangedRows.Rows[i]["cd_unidorcamentaria"]);
D._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, dif.ChangedRows.Rows[i]["cd_contacontabil"]);
D._ixvivexAddParametro("@vl_retencao", SqlDbType.Float, dif.ChangedRows.Rows[i]["vl_retencao"]);
D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, dif.ChangedRows.Rows[i]["nu_cnpj"]);
D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dif.ChangedRows.Rows[i]["dt_ano"]);
D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, dif.ChangedRows.Rows[i]["cd_orgao"]);

                        D._ixvivexExecProcedure("dbo.pa_incorporacao_retencao_incorporacao");
                    }
                    for (int i = 0; i < dif.InsertedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, this.sqIncorporacao);
D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, dif.InsertedRows.Rows[i]["cd_unidorcamentaria"]);
D._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, dif.InsertedRows.Rows[i]["cd_contacontabil"]);
D._ixvivexAddParametro("@vl_retencao", SqlDbType.Float, dif.InsertedRows.Rows[i]["vl_retencao"]);
D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, dif.InsertedRows.Rows[i]["cd_orgao"]);

                        D._ixvivexExecProcedure("dbo.pi_incorporacao_retencao_incorporacao");
                    }
                }

                // Reached only when all five passes succeed. The Atualizar log entry follows.
                D.FinalizarTransacao();
                GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Método responsável pelo delete na tabela incorporacao.
        /// </summary>
        public void Excluir()
        {
            // Deletes through pe_Incorporacao using the three key values, with no
            // IniciarTransacao. Without AcessoDados, it builds a clsAcessoDados with the
            // parameterless constructor, unlike the writers above. ExcluirCompleto calls
            // pd_ExcluirIncorporacao instead.
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, this.sqIncorporacao);
                D._ixvivexExecProcedure("dbo.pe_Incorporacao");

                // Logged only when pe_Incorporacao returned without an exception.
                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
		
		
        #region Select Relacionado
        /// <summary>
        /// Retorna tabela relacionada as foreign keys aninhado à tabela/entidade Incorporacao.
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable getDespesaIncorporacao()
        {
            try
            {
                // Loads the despesa rows of this record by its three key values and names the
                // result despesa_incorporacao. The result is then registered in CacheDataTable
                // under that name. That entry is the baseline Atualizar diffs against, so this
                // call must come before the table is edited and saved.
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, this.sqIncorporacao);
D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                DataTable dtCache = D._ixvivexGetDataTable("dbo.pc_Incorporacao_Despesa_incorporacao");
                dtCache.TableName = "despesa_incorporacao";

                CacheDataTable.Instance.Add("despesa_incorporacao", dtCache);
                return dtCache;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable getDespesaIncorporacao(string busca)
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, this.sqIncorporacao);
D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                DataTable dtCache = D._ixvivexGetDataTable("dbo.pc_Incorporacao_Despesa_incorporacao");
                dtCache.TableName = "despesa_incorporacao";

                CacheDataTable.Instance.Add("despesa_incorporacao", dtCache);
                return dtCache;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Retorna tabela relacionada as foreign keys aninhado à tabela/entidade Incorporacao.
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable getMovimentacaoIncorporacao()
        {
            try
            {
                // Same load-and-register step for movimentacao_incorporacao. Atualizar's
                // movimentacao pass reads this entry.
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, this.sqIncorporacao);
D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                DataTable dtCache = D._ixvivexGetDataTable("dbo.pc_Incorporacao_Movimentacao_incorporacao");
                dtCache.TableName = "movimentacao_incorporacao";

                CacheDataTable.Instance.Add("movimentacao_incorporacao", dtCache);
                return dtCache;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable getMovimentacaoIncorporacao(string busca)
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, this.sqIncorporacao);
D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                DataTable dtCache = D._ixvivexGetDataTable("dbo.pc_Incorporacao_Movimentacao_incorporacao");
                dtCache.TableName = "movimentacao_incorporacao";

                CacheDataTable.Instance.Add("movimentacao_incorporacao", dtCache);
                return dtCache;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Retorna tabela relacionada as foreign keys aninhado à tabela/entidade Incorporacao.
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable getParametrosIncorporacao()
        {
            try
            {
                // Same load-and-register step for parametros_incorporacao, the baseline for
                // Atualizar's parametros pass.
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, this.sqIncorporacao);
D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                DataTable dtCache = D._ixvivexGetDataTable("dbo.pc_Incorporacao_Parametros_incorporacao");
                dtCache.TableName = "parametros_incorporacao";

                CacheDataTable.Instance.Add("parametros_incorporacao", dtCache);
                return dtCache;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable getParametrosIncorporacao(string busca)
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, this.sqIncorporacao);
D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                DataTable dtCache = D._ixvivexGetDataTable("dbo.pc_Incorporacao_Parametros_incorporacao");
                dtCache.TableName = "parametros_incorporacao";

                CacheDataTable.Instance.Add("parametros_incorporacao", dtCache);
                return dtCache;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Retorna tabela relacionada as foreign keys aninhado à tabela/entidade Incorporacao.
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable getReceitaIncorporacao()
        {
            try
            {
                // Same load-and-register step for receita_incorporacao, the baseline for
                // Atualizar's receita pass.
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, this.sqIncorporacao);
D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                DataTable dtCache = D._ixvivexGetDataTable("dbo.pc_Incorporacao_Receita_incorporacao");
                dtCache.TableName = "receita_incorporacao";

                CacheDataTable.Instance.Add("receita_incorporacao", dtCache);
                return dtCache;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable getReceitaIncorporacao(string busca)
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, this.sqIncorporacao);
D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                DataTable dtCache = D._ixvivexGetDataTable("dbo.pc_Incorporacao_Receita_incorporacao");
                dtCache.TableName = "receita_incorporacao";

                CacheDataTable.Instance.Add("receita_incorporacao", dtCache);
                return dtCache;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Retorna tabela relacionada as foreign keys aninhado à tabela/entidade Incorporacao.
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable getRetencaoIncorporacao()
        {
            try
            {
                // Same load-and-register step for retencao_incorporacao, the baseline for
                // Atualizar's retencao pass.
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, this.sqIncorporacao);
D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                DataTable dtCache = D._ixvivexGetDataTable("dbo.pc_Incorporacao_Retencao_incorporacao");
                dtCache.TableName = "retencao_incorporacao";

                CacheDataTable.Instance.Add("retencao_incorporacao", dtCache);
                return dtCache;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable getRetencaoIncorporacao(string busca)
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, this.sqIncorporacao);
D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                DataTable dtCache = D._ixvivexGetDataTable("dbo.pc_Incorporacao_Retencao_incorporacao");
                dtCache.TableName = "retencao_incorporacao";

                CacheDataTable.Instance.Add("retencao_incorporacao", dtCache);
                return dtCache;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
                
        /// <summary>
        /// Método responsável pela existencia do registro na tabela incorporacao.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            // Static existence check. Each Hashtable entry becomes a parameter named "@" plus the
            // key, holding the value's string form. Example: keys nu_cnpj and dt_ano become
            // @nu_cnpj and @dt_ano, added in Hashtable enumeration order. A null value throws
            // NullReferenceException from ToString.
            bool existe = false;
            // An empty Hashtable returns false without touching the database.
            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                // The procedure's return value is captured in the parameter named ReturnValue.
                // Only a string form of exactly "1" counts as the record existing.
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

                D._ixvivexExecProcedure("dbo.pc_Incorporacao_Existe");

                existe = (D.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
            }
            return existe;
        }

        /// <summary>
        /// Consulta incorporacao por busca
        /// </summary>
        /// <param name="busca"></param>
        /// <returns></returns>
        public static DataTable Consultar(string busca)
        {
            try
            {
                // Free-text search through pc_Incorporacao on a fresh clsAcessoDados. No instance
                // state or AcessoDados is involved.
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataTable("dbo.pc_Incorporacao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Consulta incorporacao por busca passando a chave completa
        /// </summary>
        /// <param name="busca"></param>
        /// <param name="keys"></param>
        /// <returns></returns>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                // After @busca, adds one "@"+key parameter per Hashtable entry, so the same
                // procedure can be narrowed by a full or partial key.
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pc_Incorporacao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Consulta incorporacao por busca
        /// </summary>
        /// <param name="busca"></param>
        /// <returns></returns>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                // Returns a SqlDataReader from pc_Incorporacao instead of a DataTable. Nothing
                // here closes it, so the caller must close or dispose the reader.
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataReader("dbo.pc_Incorporacao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Consulta incorporacao por busca passando a chave completa
        /// </summary>
        /// <param name="busca"></param>
        /// <param name="keys"></param>
        /// <returns></returns>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                // Same key-to-parameter rule as the DataTable overload, returning a reader the
                // caller must close.
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return D._ixvivexGetDataReader("dbo.pc_Incorporacao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable getDespesaIncorporacaoCompleto()
        {
            try
            {
                // Always uses a new clsAcessoDados, ignoring AcessoDados, and returns
                // pd_ObterDespesaIncorporacao for this key. The result is not put in
                // CacheDataTable, so it leaves Atualizar's baseline untouched.
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, this.sqIncorporacao);
                return D._ixvivexGetDataTable("dbo.pd_ObterDespesaIncorporacao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public DataTable getEventoLiquidacaoIncorporacaoCompleto()
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                if (this.sqIncorporacao != 0) D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, this.sqIncorporacao);
                D._ixvivexAddParametro("@dt_anoMes", SqlDbType.Int, this.dtAnomes);
                return D._ixvivexGetDataTable("dbo.pd_ObterEventoLiquidacaoIncorporacao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable getRetencaoIncorporacaoCompleto()
        {
            try
            {
                // Same fresh-connection read for retencao detail, also filtered by @dt_anoMes
                // taken from DtAnomes.
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, this.sqIncorporacao);
                D._ixvivexAddParametro("@dt_anoMes", SqlDbType.VarChar, this.dtAnomes);
                return D._ixvivexGetDataTable("dbo.pd_ObterRetencaoIncorporacao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reads pd_ObterAberturaSaldoIncorporacao for this key on a new clsAcessoDados. The result
        /// is not cached.
        /// </summary>
        public DataTable getAberturaSaldoCompleto()
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, this.sqIncorporacao);
                return D._ixvivexGetDataTable("dbo.pd_ObterAberturaSaldoIncorporacao");
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        public DataTable getMovimentacaoIncorporacaoCompleto()
        {
            try
            {
                // Reads pd_ObterMovimentacaoIncorporacao for this key without a restos-a-pagar
                // filter.
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, this.sqIncorporacao);
                return D._ixvivexGetDataTable("dbo.pd_ObterMovimentacaoIncorporacao");
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        public DataTable getMovimentacaoIncorporacaoCompleto(bool flRestosAPagar)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, this.sqIncorporacao);
                D._ixvivexAddParametro("@fl_restosaPagar", SqlDbType.Bit, flRestosAPagar);
                return D._ixvivexGetDataTable("dbo.pd_ObterMovimentacaoIncorporacao");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable getParametrosIncorporacaoCompleto()
        {
            try
            {
                // Reads pd_ObterParametrosIncorporacao for this key on a new clsAcessoDados.
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, this.sqIncorporacao);
                return D._ixvivexGetDataTable("dbo.pd_ObterParametrosIncorporacao");
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        public DataTable getReceitaIncorporacaoCompleto()
        {
            try
            {
                // Reads pd_ObterReceitaIncorporacao for this key on a new clsAcessoDados.
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, this.sqIncorporacao);
                return D._ixvivexGetDataTable("dbo.pd_ObterReceitaIncorporacao");
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Static read. Every Hashtable entry becomes an "@"+key parameter, and an empty Hashtable
        /// calls pd_ObterAlteracaoIncorporacao with no parameters.
        /// </summary>
        public static DataTable ObterAlteracaoIncorporacao(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pd_ObterAlteracaoIncorporacao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Transactional insert that writes the header through pi_Incorporacao, then each child
        /// table that has rows. Despesa rows go through DespesaIncorporacao objects, each given the
        /// rows of dtEventoLiquidacaoIncorporacao that match its five codes. Receita rows go
        /// through ReceitaIncorporacao objects carrying their fonte split. When
        /// dtEventoLiquidacaoIncorporacao is null, no event rows are attached.
        /// </summary>
        public void InserirCompleto(DataTable dtEventoLiquidacaoIncorporacao)
        {
            // Picks D the same way as Inserir. D is also handed to every child object below, so
            // all writes share one object and one transaction span.
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

            try
            {
                D.IniciarTransacao();

                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }

                D.Parametros.Clear();
                // Header insert identical to Inserir's. The new key comes back in the output
                // @sq_incorporacao and is stored before any child is written.
                D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_incorporacao"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@dt_incorporacao", SqlDbType.DateTime, this.dtIncorporacao);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);

                D._ixvivexExecProcedure("dbo.pi_Incorporacao");
                this.sqIncorporacao = Convert.ToInt32(D.Parametros["@sq_incorporacao"].Value.ToString());

                #region Despesa
                // A child is written only when its table has rows. Each section sets ProgressBox's
                // operation label and its maximum to that section's row count before looping.
                if (this.despesaincorporacao != null && this.despesaincorporacao.Rows.Count > 0)
                {
                    ProgressBox.Instance.Operation = "Gravando Despesa";
                    ProgressBox.SetMax(this.despesaincorporacao.Rows.Count);
                    DespesaIncorporacao d;
                    for (int i = 0; i < despesaincorporacao.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        // A fresh DespesaIncorporacao per row, with AcessoDados set to D. The
                        // parent key is copied from this entity, so the row goes under the key
                        // just returned.
                        d = new DespesaIncorporacao();
                        d.AcessoDados = D;
                        d.NuCnpj = this.nuCnpj;
                        d.DtAno = this.dtAno;
                        d.SqIncorporacao = this.sqIncorporacao;
                        // Direct string casts: a DBNull in any of these six columns throws
                        // InvalidCastException, which aborts the whole insert.
                        d.CdOrgao = (string) despesaincorporacao.Rows[i]["cd_orgao"];
                        d.CdUnidorcamentaria = (string)despesaincorporacao.Rows[i]["cd_unidorcamentaria"];
                        d.CdAcao = (string)despesaincorporacao.Rows[i]["cd_acao"];
                        d.SgUf = (string)despesaincorporacao.Rows[i]["sg_uf"];
                        d.CdItemdespesa = (string)despesaincorporacao.Rows[i]["cd_itemdespesa"];
                        d.CdFonterecurso = (string)despesaincorporacao.Rows[i]["cd_fonterecurso"];
                        // Event codes are set only when cd_eventoPcasp is non-empty;
                        // DBNull.ToString() gives "". cd_subEventoPcasp is then parsed as well, so
                        // an empty sub-event next to a filled event throws FormatException.
                        // DataTable column lookup by name falls back to a case-insensitive match,
                        // so cd_eventoPcasp reaches the column Inserir reads as cd_eventopcasp.
                        if (!String.IsNullOrEmpty(despesaincorporacao.Rows[i]["cd_eventoPcasp"].ToString()))
                        {
                            d.CdEventopcasp = Int32.Parse(despesaincorporacao.Rows[i]["cd_eventoPcasp"].ToString());
                            d.CdSubeventopcasp = Int32.Parse(despesaincorporacao.Rows[i]["cd_subEventoPcasp"].ToString());
                        }
                        // The three amounts pass through ToString and Double.Parse, both using the
                        // current culture, so a double column round-trips. A DBNull gives "" and
                        // throws FormatException.
                        d.VlEmpenhado = Double.Parse(despesaincorporacao.Rows[i]["vl_empenhado"].ToString());
                        d.VlLiquidado = Double.Parse(despesaincorporacao.Rows[i]["vl_liquidado"].ToString());
                        d.VlPago = Double.Parse(despesaincorporacao.Rows[i]["vl_pago"].ToString());
                        if (dtEventoLiquidacaoIncorporacao != null)
                        {
                            // Filters the caller's table through its DefaultView on this despesa's
                            // five codes and copies the matches with ToTable. Each
                            // DespesaIncorporacao therefore gets only its own event rows. The last
                            // RowFilter stays set on the caller's DefaultView after this method
                            // returns.
                            dtEventoLiquidacaoIncorporacao.DefaultView.RowFilter = string.Format("cd_orgao = '{0}' and cd_unidOrcamentaria = '{1}' and cd_acao = '{2}' and cd_itemDespesa = '{3}' and cd_fonteRecurso = '{4}'", d.CdOrgao, d.CdUnidorcamentaria, d.CdAcao, d.CdItemdespesa, d.CdFonterecurso);
                            d.EventoLiquidacaoIncorporacao = dtEventoLiquidacaoIncorporacao.DefaultView.ToTable();
                        }
                        // The row is written through the child object, which was handed D as its
                        // AcessoDados.
                        d.Inserir();
                        // Reports the zero-based row index. For three rows the reported values are
                        // 0, 1 and 2 against a maximum of 3.
                        ProgressBox.ReportProgress(i);
                    }
                }
                #endregion

                #region Movimentação
                if (this.movimentacaoincorporacao != null && this.movimentacaoincorporacao.Rows.Count > 0)
                {
                    ProgressBox.Instance.Operation = "Gravando Movimentação";
                    ProgressBox.SetMax(movimentacaoincorporacao.Rows.Count);
                    // Movimentacao rows are written directly on D, one
                    // pi_incorporacao_movimentacao_incorporacao call each. fl_restosAPagar and
                    // vl_movimentacao are always sent, along with sg_uf and cd_fonterecurso after
                    // the conditional block.
                    for (int i = 0; i < movimentacaoincorporacao.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, this.sqIncorporacao);
                        D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, movimentacaoincorporacao.Rows[i]["cd_orgao"]);
                        D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, movimentacaoincorporacao.Rows[i]["cd_unidorcamentaria"]);
                        D._ixvivexAddParametro("@tp_operacao", SqlDbType.Char, movimentacaoincorporacao.Rows[i]["tp_operacao"]);
                        D._ixvivexAddParametro("@fl_restosAPagar", SqlDbType.Bit, movimentacaoincorporacao.Rows[i]["fl_restosAPagar"]);
                        // Each account column is sent only when its value is non-empty. A DBNull
                        // or "" account leaves that parameter out of the call.
                        if (!String.IsNullOrEmpty(movimentacaoincorporacao.Rows[i]["cd_contacontabildebitada"].ToString())) D._ixvivexAddParametro("@cd_contacontabildebitada", SqlDbType.VarChar, movimentacaoincorporacao.Rows[i]["cd_contacontabildebitada"]);
                        if (!String.IsNullOrEmpty(movimentacaoincorporacao.Rows[i]["cd_contacontabilcreditada"].ToString())) D._ixvivexAddParametro("@cd_contacontabilcreditada", SqlDbType.VarChar, movimentacaoincorporacao.Rows[i]["cd_contacontabilcreditada"]);
                        D._ixvivexAddParametro("@vl_movimentacao", SqlDbType.Float, movimentacaoincorporacao.Rows[i]["vl_movimentacao"]);
                        bool flRestosAPagar = false;
                        // Runs bool.TryParse on the cell's string. A bool column gives "True" or
                        // "False", which parse. DBNull gives "", and "1" does not parse either;
                        // both count as false. Only a true flag adds the seven restos-a-pagar
                        // fields; otherwise those parameters are absent from the call.
                        if (movimentacaoincorporacao.Rows[i]["fl_restosAPagar"] != null && bool.TryParse(movimentacaoincorporacao.Rows[i]["fl_restosAPagar"].ToString(), out flRestosAPagar) && flRestosAPagar == true)
                        {
                            D._ixvivexAddParametro("@fl_intraorcamentario", SqlDbType.VarChar, movimentacaoincorporacao.Rows[i]["fl_intraorcamentario"]);
                            D._ixvivexAddParametro("@dt_anoempenho", SqlDbType.Char, movimentacaoincorporacao.Rows[i]["dt_anoempenho"]);
                            D._ixvivexAddParametro("@fl_cancelamento", SqlDbType.Bit, movimentacaoincorporacao.Rows[i]["fl_cancelamento"]);
                            D._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, movimentacaoincorporacao.Rows[i]["tp_restosapagar"]);
                            D._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, movimentacaoincorporacao.Rows[i]["cd_eventopcasp"]);
                            D._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, movimentacaoincorporacao.Rows[i]["cd_subeventopcasp"]);
                            D._ixvivexAddParametro("@cd_itemdespesa", SqlDbType.VarChar, movimentacaoincorporacao.Rows[i]["cd_itemdespesa"]);
                        }
                        D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, movimentacaoincorporacao.Rows[i]["sg_uf"]);
                        D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, movimentacaoincorporacao.Rows[i]["cd_fonterecurso"]);

                        D._ixvivexExecProcedure("dbo.pi_incorporacao_movimentacao_incorporacao");

                        ProgressBox.ReportProgress(i);
                    }
                }
                #endregion
                #region ParametroIncorporacao
                // Parametros rows: the three key values from this entity plus the four row
                // columns, one call per row.
                if (this.parametrosincorporacao != null && this.parametrosincorporacao.Rows.Count > 0)
                {
                    ProgressBox.Instance.Operation = "Gravando Parâmetros";
                    ProgressBox.SetMax(parametrosincorporacao.Rows.Count);
                    for (int i = 0; i < parametrosincorporacao.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, this.sqIncorporacao);
                        D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, parametrosincorporacao.Rows[i]["cd_orgao"]);
                        D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, parametrosincorporacao.Rows[i]["cd_unidorcamentaria"]);
                        D._ixvivexAddParametro("@cd_contabancoreceita", SqlDbType.VarChar, parametrosincorporacao.Rows[i]["cd_contabancoreceita"]);
                        D._ixvivexAddParametro("@cd_contabancodespesa", SqlDbType.VarChar, parametrosincorporacao.Rows[i]["cd_contabancodespesa"]);

                        D._ixvivexExecProcedure("dbo.pi_incorporacao_parametros_incorporacao");
                        ProgressBox.ReportProgress(i);
                    }
                }
                #endregion
                #region ReceitaIncorporacao
                if (this.receitaincorporacao != null && this.receitaincorporacao.Rows.Count > 0)
                {
                    ProgressBox.Instance.Operation = "Gravando Receita";
                    ProgressBox.SetMax(receitaincorporacao.Rows.Count);
                    // The fonte split is built once for all receita rows, before the loop. It
                    // reads ReceitaOrcamentaria data for this cnpj and dt_ano.
                    DataTable dtReceitaFonte = CalcularPercentualFonte();

                    ReceitaIncorporacao r;
                    for (int i = 0; i < this.receitaincorporacao.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        // Each ReceitaIncorporacao shares D and the new key. cd_orgao,
                        // cd_unidorcamentaria and cd_itemreceita go through ToString, so a DBNull
                        // becomes "" here instead of throwing as the despesa casts do.
                        r = new ReceitaIncorporacao();
                        r.AcessoDados = D;
                        r.NuCnpj = this.NuCnpj;
                        r.DtAno = this.DtAno;
                        r.SqIncorporacao = this.SqIncorporacao;
                        r.CdOrgao = this.receitaincorporacao.Rows[i]["cd_orgao"].ToString();
                        r.CdUnidorcamentaria = this.receitaincorporacao.Rows[i]["cd_unidorcamentaria"].ToString();
                        r.CdItemreceita = this.receitaincorporacao.Rows[i]["cd_itemreceita"].ToString();
                        r.VlReceita = double.Parse(receitaincorporacao.Rows[i]["vl_receita"].ToString());
                        // Narrows the split to this row's cd_itemreceita and copies it, so each
                        // receita carries its own fonte rows. If the same item appears in two
                        // receita rows, both copies carry the split rows generated for both.
                        dtReceitaFonte.DefaultView.RowFilter = "cd_itemReceita = '" + this.receitaincorporacao.Rows[i]["cd_itemreceita"].ToString() + "'";
                        r.ItemReceitaIncorporacao = dtReceitaFonte.DefaultView.ToTable();

                        r.Inserir();
                        ProgressBox.ReportProgress(i);
                    }
                }
                #endregion
                #region Retencao
                // Retencao rows are written directly on D with four row columns each.
                if (this.retencaoincorporacao != null && this.retencaoincorporacao.Rows.Count > 0)
                {
                    ProgressBox.Instance.Operation = "Gravando Retenção";
                    ProgressBox.SetMax(retencaoincorporacao.Rows.Count);
                    for (int i = 0; i < this.retencaoincorporacao.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, this.sqIncorporacao);
                        D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, retencaoincorporacao.Rows[i]["cd_orgao"]);
                        D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, retencaoincorporacao.Rows[i]["cd_unidorcamentaria"]);
                        D._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, retencaoincorporacao.Rows[i]["cd_contacontabil"]);
                        D._ixvivexAddParametro("@vl_retencao", SqlDbType.Float, retencaoincorporacao.Rows[i]["vl_retencao"]);
                        D._ixvivexExecProcedure("dbo.pi_incorporacao_retencao_incorporacao");
                        ProgressBox.ReportProgress(i);
                    }
                }
                #endregion

                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }
                // FinalizarTransacao follows DepoisDeInserir, so the handler's work falls inside
                // the same transaction span as every child insert.
                D.FinalizarTransacao();
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Builds a table with columns cd_itemReceita, cd_fonteRecurso, sg_uf and vl_receita. It
        /// splits each receita row's value across the fontes listed for its item, using
        /// nu_percExecucao as a percentage. All four columns are added without a type, so they hold
        /// strings.
        /// </summary>
        private DataTable CalcularPercentualFonte()
        {
            Hashtable key = new Hashtable();
            key["nu_cnpj"] = this.NuCnpj;
            key["dt_ano"] = this.dtAno;
            // Reads the ReceitaOrcamentaria rows for this cnpj and dt_ano; their cd_fonteRecurso
            // and nu_percExecucao drive the split.
            DataTable dtItemReceita = ReceitaOrcamentaria.Consultar(null, key);
            DataTable dt = new DataTable();
            dt.Columns.Add("cd_itemReceita");
            dt.Columns.Add("cd_fonteRecurso");
            dt.Columns.Add("sg_uf");
            dt.Columns.Add("vl_receita");

            for (int i = 0; i < receitaincorporacao.Rows.Count; i++)
            {
                string cdItemReceita = receitaincorporacao.Rows[i]["cd_itemReceita"].ToString();
                // Fontes for the item are sorted ascending by nu_percExecucao, so the largest
                // percentage comes last and absorbs the rounding remainder. An item with no fonte
                // rows contributes nothing.
                DataRow[] rows = dtItemReceita.Select(string.Format("cd_itemReceita = '{0}'", cdItemReceita), "nu_percExecucao");
                double perc;
                double vlOriginalFonte, vlFonte;
                double totalFonte = 0;
                for (int j = 0; j < rows.Length; j++)
                {
                    vlOriginalFonte = double.Parse(receitaincorporacao.Rows[i]["vl_receita"].ToString());
                    DataRow row = dt.NewRow();
                    row["cd_itemReceita"] = cdItemReceita;
                    row["sg_uf"] = this.sgUf;
                    row["cd_fonteRecurso"] = rows[j]["cd_fonteRecurso"];
                    perc = double.Parse(rows[j]["nu_percExecucao"].ToString());
                    // Each share is rounded to two decimals. Example: vl_receita 10.00 with three
                    // fontes at 33.33 gives 3.33 each, and a running total of about 9.99 after the
                    // last one.
                    vlFonte = Math.Round((vlOriginalFonte * perc) / 100, 2);
                    totalFonte = totalFonte + vlFonte;
                    // On the last fonte, any gap between the running total and the row's full
                    // value is added to that share, so the shares sum to the full value. In the
                    // example, the last share becomes about 3.34. Percentages that do not total
                    // 100 are handled the same way: one fonte at 50 for 100.00 gives 50.00, and
                    // the remainder lifts it to 100.00.
                    if (j == rows.Length - 1 && totalFonte != vlOriginalFonte)
                    {
                        vlFonte = vlFonte + (vlOriginalFonte - totalFonte);
                    }
                    row["vl_receita"] = vlFonte;
                    // Shares that end at exactly zero are not added, for example a fonte at 0
                    // percent that is not last.
                    if(vlFonte != 0 ) dt.Rows.Add(row);
                }
            }
            // AcceptChanges leaves the built rows in the Unchanged state before the callers filter
            // and copy them.
            dt.AcceptChanges();
            return dt;
        }

        /// <summary>
        /// Rewrites the record instead of diffing. The header goes through pa_Incorporacao. Then,
        /// for each non-null child table, the stored rows for this key are deleted and every
        /// current row is inserted again. CacheDataTable is not used, so no get*Incorporacao call
        /// is needed first. No insert events are raised.
        /// </summary>
        public void AtualizarCompleto(DataTable dtEventoLiquidacaoIncorporacao)
        {
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

            try
            {
                D.IniciarTransacao();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, this.sqIncorporacao);
                D._ixvivexAddParametro("@dt_incorporacao", SqlDbType.DateTime, this.dtIncorporacao);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);

                D._ixvivexExecProcedure("dbo.pa_Incorporacao");

                #region Despesa
                if (this.despesaincorporacao != null)
                {
                    ProgressBox.Instance.Operation = "Gravando Despesa";
                    ProgressBox.SetMax(this.despesaincorporacao.Rows.Count);

                    // Resets the parameters to the three key values.
                    // pd_excluirEventoLiquidacaoIncorporacao runs first, then
                    // pe_incorporacao_despesa_incorporacao, both with these same parameters
                    // because nothing is cleared between them.
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, this.sqIncorporacao);
                    D._ixvivexExecProcedure("dbo.pd_excluirEventoLiquidacaoIncorporacao");

                    D._ixvivexExecProcedure("dbo.pe_incorporacao_despesa_incorporacao");
                    DespesaIncorporacao d;
                    // Despesa rows are re-inserted through DespesaIncorporacao exactly as in
                    // InserirCompleto, with the same cast, parse and event-filter rules.
                    for (int i = 0; i < despesaincorporacao.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        d = new DespesaIncorporacao();
                        d.AcessoDados = D;
                        d.NuCnpj = this.nuCnpj;
                        d.DtAno = this.dtAno;
                        d.SqIncorporacao = this.sqIncorporacao;
                        d.CdOrgao = (string)despesaincorporacao.Rows[i]["cd_orgao"];
                        d.CdUnidorcamentaria = (string)despesaincorporacao.Rows[i]["cd_unidorcamentaria"];
                        d.CdAcao = (string)despesaincorporacao.Rows[i]["cd_acao"];
                        d.SgUf = (string)despesaincorporacao.Rows[i]["sg_uf"];
                        d.CdItemdespesa = (string)despesaincorporacao.Rows[i]["cd_itemdespesa"];
                        d.CdFonterecurso = (string)despesaincorporacao.Rows[i]["cd_fonterecurso"];
                        if (!String.IsNullOrEmpty(despesaincorporacao.Rows[i]["cd_eventoPcasp"].ToString()))
                        {
                            d.CdEventopcasp = Int32.Parse(despesaincorporacao.Rows[i]["cd_eventoPcasp"].ToString());
                            d.CdSubeventopcasp = Int32.Parse(despesaincorporacao.Rows[i]["cd_subEventoPcasp"].ToString());
                        }
                        d.VlEmpenhado = Double.Parse(despesaincorporacao.Rows[i]["vl_empenhado"].ToString());
                        d.VlLiquidado = Double.Parse(despesaincorporacao.Rows[i]["vl_liquidado"].ToString());
                        d.VlPago = Double.Parse(despesaincorporacao.Rows[i]["vl_pago"].ToString());
                        if (dtEventoLiquidacaoIncorporacao != null)
                        {
                            dtEventoLiquidacaoIncorporacao.DefaultView.RowFilter = string.Format("cd_orgao = '{0}' and cd_unidOrcamentaria = '{1}' and cd_acao = '{2}' and cd_itemDespesa = '{3}' and cd_fonteRecurso = '{4}'", d.CdOrgao, d.CdUnidorcamentaria, d.CdAcao, d.CdItemdespesa, d.CdFonterecurso);
                            d.EventoLiquidacaoIncorporacao = dtEventoLiquidacaoIncorporacao.DefaultView.ToTable();
                        }
                        d.Inserir();
                    }
                }
                #endregion
                #region Movimentação
                // One pe_incorporacao_movimentacao_incorporacao call with only the three key
                // values removes all movimentacao rows for the key before the rows are added
                // again.
                if (this.movimentacaoincorporacao != null)
                {
                    ProgressBox.Instance.Operation = "Gravando Movimentação";
                    ProgressBox.SetMax(movimentacaoincorporacao.Rows.Count);

                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, this.sqIncorporacao);
                    D._ixvivexExecProcedure("dbo.pe_incorporacao_movimentacao_incorporacao");
                    for (int i = 0; i < movimentacaoincorporacao.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, this.sqIncorporacao);
                        D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, movimentacaoincorporacao.Rows[i]["cd_orgao"]);
                        D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, movimentacaoincorporacao.Rows[i]["cd_unidorcamentaria"]);
                        D._ixvivexAddParametro("@tp_operacao", SqlDbType.Char, movimentacaoincorporacao.Rows[i]["tp_operacao"]);
                        D._ixvivexAddParametro("@fl_restosAPagar", SqlDbType.Bit, movimentacaoincorporacao.Rows[i]["fl_restosAPagar"]);
                        if (!String.IsNullOrEmpty(movimentacaoincorporacao.Rows[i]["cd_contacontabildebitada"].ToString())) D._ixvivexAddParametro("@cd_contacontabildebitada", SqlDbType.VarChar, movimentacaoincorporacao.Rows[i]["cd_contacontabildebitada"]);
                        if (!String.IsNullOrEmpty(movimentacaoincorporacao.Rows[i]["cd_contacontabilcreditada"].ToString())) D._ixvivexAddParametro("@cd_contacontabilcreditada", SqlDbType.VarChar, movimentacaoincorporacao.Rows[i]["cd_contacontabilcreditada"]);
                        bool flRestosAPagar = false;
                        // Same flag rule as InserirCompleto: the seven restos-a-pagar fields are
                        // sent only when fl_restosAPagar parses as true.
                        if (movimentacaoincorporacao.Rows[i]["fl_restosAPagar"] != null && bool.TryParse(movimentacaoincorporacao.Rows[i]["fl_restosAPagar"].ToString(), out flRestosAPagar) && flRestosAPagar == true)
                        {
                            D._ixvivexAddParametro("@fl_intraorcamentario", SqlDbType.VarChar, movimentacaoincorporacao.Rows[i]["fl_intraorcamentario"]);
                            D._ixvivexAddParametro("@dt_anoempenho", SqlDbType.Char, movimentacaoincorporacao.Rows[i]["dt_anoempenho"]);
                            D._ixvivexAddParametro("@fl_cancelamento", SqlDbType.Bit, movimentacaoincorporacao.Rows[i]["fl_cancelamento"]);
                            D._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, movimentacaoincorporacao.Rows[i]["tp_restosapagar"]);
                            D._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, movimentacaoincorporacao.Rows[i]["cd_eventopcasp"]);
                            D._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, movimentacaoincorporacao.Rows[i]["cd_subeventopcasp"]);
                            D._ixvivexAddParametro("@cd_itemdespesa", SqlDbType.VarChar, movimentacaoincorporacao.Rows[i]["cd_itemdespesa"]);
                        }
                        D._ixvivexAddParametro("@vl_movimentacao", SqlDbType.Float, movimentacaoincorporacao.Rows[i]["vl_movimentacao"]);
                        D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, movimentacaoincorporacao.Rows[i]["sg_uf"]);
                        D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, movimentacaoincorporacao.Rows[i]["cd_fonterecurso"]);

                        D._ixvivexExecProcedure("dbo.pi_incorporacao_movimentacao_incorporacao");
                        ProgressBox.ReportProgress(i);
                    }
                }
                #endregion
                #region ParametroIncorporacao
                // Parametros rows for the key are deleted with one call, then every current row is
                // inserted again.
                if (this.parametrosincorporacao != null)
                {
                    ProgressBox.Instance.Operation = "Gravando Parâmetros";
                    ProgressBox.SetMax(parametrosincorporacao.Rows.Count);

                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, this.sqIncorporacao);
                    D._ixvivexExecProcedure("dbo.pe_incorporacao_parametros_incorporacao");
                    
                    for (int i = 0; i < parametrosincorporacao.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, this.sqIncorporacao);
                        D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, parametrosincorporacao.Rows[i]["cd_orgao"]);
                        D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, parametrosincorporacao.Rows[i]["cd_unidorcamentaria"]);
                        D._ixvivexAddParametro("@cd_contabancoreceita", SqlDbType.VarChar, parametrosincorporacao.Rows[i]["cd_contabancoreceita"]);
                        D._ixvivexAddParametro("@cd_contabancodespesa", SqlDbType.VarChar, parametrosincorporacao.Rows[i]["cd_contabancodespesa"]);
                        D._ixvivexExecProcedure("dbo.pi_incorporacao_parametros_incorporacao");
                        ProgressBox.ReportProgress(i);
                    }
                }
                #endregion
                #region ReceitaIncorporacao
                if (this.receitaincorporacao != null)
                {
                    ProgressBox.Instance.Operation = "Gravando Receita";
                    ProgressBox.SetMax(receitaincorporacao.Rows.Count);

                    // The fonte split is computed before the deletes.
                    // pe_receita_incorporacao_item_receita_incorporacao then runs, followed by
                    // pe_incorporacao_receita_incorporacao, both with the same three key
                    // parameters.
                    DataTable dtReceitaFonte = CalcularPercentualFonte();
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, this.sqIncorporacao);
                    D._ixvivexExecProcedure("dbo.pe_receita_incorporacao_item_receita_incorporacao");
                    D._ixvivexExecProcedure("dbo.pe_incorporacao_receita_incorporacao");

                    ReceitaIncorporacao r;
                    // Each receita row is re-inserted with its filtered fonte split, as in
                    // InserirCompleto.
                    for (int i = 0; i < this.receitaincorporacao.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        r = new ReceitaIncorporacao();
                        r.AcessoDados = D;
                        r.NuCnpj = this.NuCnpj;
                        r.DtAno = this.DtAno;
                        r.SqIncorporacao = this.SqIncorporacao;
                        r.CdOrgao = this.receitaincorporacao.Rows[i]["cd_orgao"].ToString();
                        r.CdUnidorcamentaria = this.receitaincorporacao.Rows[i]["cd_unidorcamentaria"].ToString();
                        r.CdItemreceita = this.receitaincorporacao.Rows[i]["cd_itemreceita"].ToString();
                        r.VlReceita = double.Parse(receitaincorporacao.Rows[i]["vl_receita"].ToString());
                        dtReceitaFonte.DefaultView.RowFilter = "cd_itemReceita = '" + this.receitaincorporacao.Rows[i]["cd_itemreceita"].ToString() + "'";
                        r.ItemReceitaIncorporacao = dtReceitaFonte.DefaultView.ToTable();

                        r.Inserir();
                        ProgressBox.ReportProgress(i);
                    }
                }
                #endregion
                #region Retencao
                // Retencao rows for the key are deleted with one call, then every current row is
                // inserted again on D.
                if (this.retencaoincorporacao != null)
                {
                    ProgressBox.Instance.Operation = "Gravando Retenção";
                    ProgressBox.SetMax(retencaoincorporacao.Rows.Count);

                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, this.sqIncorporacao);
                    D._ixvivexExecProcedure("dbo.pe_incorporacao_retencao_incorporacao");

                    for (int i = 0; i < this.retencaoincorporacao.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, this.sqIncorporacao);
                        D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, retencaoincorporacao.Rows[i]["cd_orgao"]);
                        D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, retencaoincorporacao.Rows[i]["cd_unidorcamentaria"]);
                        D._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, retencaoincorporacao.Rows[i]["cd_contacontabil"]);
                        D._ixvivexAddParametro("@vl_retencao", SqlDbType.Float, retencaoincorporacao.Rows[i]["vl_retencao"]);

                        D._ixvivexExecProcedure("dbo.pi_incorporacao_retencao_incorporacao");
                        ProgressBox.ReportProgress(i);
                    }
                }
                #endregion

                // Reached only when every section succeeded. The Atualizar log entry follows.
                D.FinalizarTransacao();
                GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Removes the whole record with a single pd_ExcluirIncorporacao call on the three key
        /// values, then logs Excluir. No IniciarTransacao is called on this path.
        /// </summary>
        public void ExcluirCompleto()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, this.sqIncorporacao);
                D._ixvivexExecProcedure("dbo.pd_ExcluirIncorporacao");
                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

    }
}
