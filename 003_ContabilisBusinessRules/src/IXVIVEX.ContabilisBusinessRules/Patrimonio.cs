/*
 * Maps one patrimonio row, keyed by NuCnpj and SqPatrimonio, and three child DataTables onto
 * stored procedures called through clsAcessoDados. Instance methods take the key and field values
 * from the object's own properties. Static lookups take their filters from a Hashtable, and each
 * entry becomes a parameter prefixed with "@". InserirCompleto and AtualizarCompleto send the main
 * row and all child rows between one IniciarTransacao and FinalizarTransacao pair on a single D,
 * and the insert writes the generated SqPatrimonio back onto the object before any child row is
 * sent. When AcessoDados is set, every instance method uses it instead of creating its own, and
 * Excluir, AtualizarCompleto and InserirCompleto each end with a Log entry on success.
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
    /// <summary>
    /// Fill an instance through its properties before calling a write or an instance lookup. Most
    /// static methods create their own clsAcessoDados; GerarNumeroPatrimonio instead works on the D
    /// its caller passes in.
    /// </summary>
    public class Patrimonio
    {
        /// <summary>
        /// These are the lower-case key column names that the child-row loops skip, because nu_cnpj
        /// and sq_patrimonio are always sent from this object's fields. Each column name is
        /// lower-cased before the test, so a column named "SQ_PATRIMONIO" is skipped too, and a
        /// stale key cell in a row never reaches the procedure.
        /// </summary>
        private string[] keysName = { "nu_cnpj", "sq_patrimonio" };

        /// <summary>
        /// Signature for the hook that InserirCompleto raises after IniciarTransacao and before it
        /// reads any field into parameters. The handler gets the same D, so any call it makes on D
        /// runs inside that open transaction.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Patrimonio o);
        /// <summary>
        /// Signature for the hook raised after every child row has been sent and before
        /// FinalizarTransacao. At that point o.SqPatrimonio already holds the key returned by the
        /// insert.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Patrimonio o);
        /// <summary>
        /// Only InserirCompleto raises these two events; AtualizarCompleto and Excluir do not. Each
        /// event is checked for null before it is raised, so having no subscriber is fine.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        /// <summary>
        /// Optional shared data-access object. When it is null, each instance method builds a fresh
        /// clsAcessoDados. When it is set, all instance methods reuse it, and AtualizarCompleto and
        /// InserirCompleto call FecharConexao on it in their finally blocks.
        /// </summary>
        clsAcessoDados acessoDados = null;

        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        private string nuCnpj = null;
        /// <summary>
        /// This is one half of the two-column key, together with SqPatrimonio. Both values are sent
        /// on every instance call.
        /// </summary>
        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Null or empty input is stored as null, and any other text is trimmed. For example, "
            // 123 " becomes "123", while "   " becomes an empty string rather than null. Every
            // string property in this class follows the same rule.
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// InserirCompleto ignores this as input and overwrites it with the output of
        /// pi_Patrimonio. The other instance methods send whatever is set here, which is 0 on a new
        /// object.
        /// </summary>
        private int sqPatrimonio;
        [PrimaryKey]
        public int SqPatrimonio
        {
            get { return sqPatrimonio; }
            set { sqPatrimonio = value; }
        }

        private int cdCentrocusto;
        public int CdCentrocusto
        {
            get { return cdCentrocusto; }
            set { cdCentrocusto = value; }
        }

        private string dsComplemento = null;
        public string DsComplemento
        {
            get { return dsComplemento; }
            set { dsComplemento = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dsLocalfisico = null;
        public string DsLocalfisico
        {
            get { return dsLocalfisico; }
            set { dsLocalfisico = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dsMarca = null;
        public string DsMarca
        {
            get { return dsMarca; }
            set { dsMarca = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dsModelo = null;
        public string DsModelo
        {
            get { return dsModelo; }
            set { dsModelo = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dsSerie = null;
        public string DsSerie
        {
            get { return dsSerie; }
            set { dsSerie = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Kept as a string and sent as VarChar, like DtAnoatual and DtAnoempenho, unlike the
        /// DateTime? fields below that go out as SqlDbType.DateTime.
        /// </summary>
        private string dtAno = null;
        public string DtAno
        {
            get { return dtAno; }
            set { dtAno = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dtAnoatual = null;
        public string DtAnoatual
        {
            get { return dtAnoatual; }
            set { dtAnoatual = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dtAnoempenho = null;
        public string DtAnoempenho
        {
            get { return dtAnoempenho; }
            set { dtAnoempenho = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// This is a nullable date, so a new object has no value here. The non-nullable int and
        /// bool fields start at 0 and false and are always sent with those values.
        /// </summary>
        private DateTime? dtEmissao;
        public DateTime? DtEmissao
        {
            get { return dtEmissao; }
            set { dtEmissao = value; }
        }

        private DateTime? dtEmpenho;
        public DateTime? DtEmpenho
        {
            get { return dtEmpenho; }
            set { dtEmpenho = value; }
        }

        private DateTime? dtEntrega;
        public DateTime? DtEntrega
        {
            get { return dtEntrega; }
            set { dtEntrega = value; }
        }

        private DateTime? dtTombo;
        public DateTime? DtTombo
        {
            get { return dtTombo; }
            set { dtTombo = value; }
        }

        /// <summary>
        /// Sent as SqlDbType.Bit in both write paths; false is sent when it is never set.
        /// </summary>
        private bool flDoacao;
        public bool FlDoacao
        {
            get { return flDoacao; }
            set { flDoacao = value; }
        }

        private string gdFoto = null;
        public string GdFoto
        {
            get { return gdFoto; }
            set { gdFoto = String.IsNullOrEmpty(value) ? null : value.Trim(); }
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

        private string nuCnpjseguradora = null;
        public string NuCnpjseguradora
        {
            get { return nuCnpjseguradora; }
            set { nuCnpjseguradora = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Nullable, so an unset value stays distinct from 0. SqApolice, SqComissao and SqProduto
        /// are plain ints and go out as 0 when unset.
        /// </summary>
        private int? nuEmpenho;
        public int? NuEmpenho
        {
            get { return nuEmpenho; }
            set { nuEmpenho = value; }
        }

        private string nuEmpenhoexterior = null;
        public string NuEmpenhoexterior
        {
            get { return nuEmpenhoexterior; }
            set { nuEmpenhoexterior = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuNotafiscal = null;
        public string NuNotafiscal
        {
            get { return nuNotafiscal; }
            set { nuNotafiscal = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuPatrimonio = null;
        public string NuPatrimonio
        {
            get { return nuPatrimonio; }
            set { nuPatrimonio = String.IsNullOrEmpty(value) ? null : value.Trim(); }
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

        private int sqApolice;
        public int SqApolice
        {
            get { return sqApolice; }
            set { sqApolice = value; }
        }

        private int sqComissao;
        public int SqComissao
        {
            get { return sqComissao; }
            set { sqComissao = value; }
        }

        private int? sqEmpenho;
        public int? SqEmpenho
        {
            get { return sqEmpenho; }
            set { sqEmpenho = value; }
        }

        private int sqProduto;
        public int SqProduto
        {
            get { return sqProduto; }
            set { sqProduto = value; }
        }

        private string tpBem = null;
        public string TpBem
        {
            get { return tpBem; }
            set { tpBem = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string tpEntrada = null;
        public string TpEntrada
        {
            get { return tpEntrada; }
            set { tpEntrada = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string tpEstado = null;
        public string TpEstado
        {
            get { return tpEstado; }
            set { tpEstado = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string tpRestosapagar = null;
        public string TpRestosapagar
        {
            get { return tpRestosapagar; }
            set { tpRestosapagar = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string tpSituacao = null;
        public string TpSituacao
        {
            get { return tpSituacao; }
            set { tpSituacao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Sent as SqlDbType.Float in both AtualizarCompleto and InserirCompleto.
        /// </summary>
        private double vlPatrimonio;
        public double VlPatrimonio
        {
            get { return vlPatrimonio; }
            set { vlPatrimonio = value; }
        }

        /// <summary>
        /// Child rows for componente. When this is null, both write paths leave this child table
        /// alone. When it is non-null but has zero rows, AtualizarCompleto still makes the key-only
        /// pe_patrimonio_componente call but sends no pi_ rows. Column names of the table become
        /// parameter names.
        /// </summary>
        private DataTable componente;
        /// <summary>
        /// TableName names the child table, and CollectionKey lists the same two key columns that
        /// keysName holds.
        /// </summary>
        [PrimaryKey(TableName = "componente", CollectionKey = new string[] { "nu_cnpj", "sq_patrimonio" })]
        public DataTable Componente
        {
            get { return componente; }
            set { componente = value; }
        }

        /// <summary>
        /// Follows the same null-versus-empty rules as Componente, with rows going to the
        /// lotacao_patrimonio procedures.
        /// </summary>
        private DataTable lotacaopatrimonio;
        [PrimaryKey(TableName = "lotacao_patrimonio", CollectionKey = new string[] { "nu_cnpj", "sq_patrimonio" })]
        public DataTable LotacaoPatrimonio
        {
            get { return lotacaopatrimonio; }
            set { lotacaopatrimonio = value; }
        }

        /// <summary>
        /// Follows the same null-versus-empty rules as Componente, with rows going to the
        /// reavaliacao_patrimonio procedures.
        /// </summary>
        private DataTable reavaliacaopatrimonio;
        [PrimaryKey(TableName = "reavaliacao_patrimonio", CollectionKey = new string[] { "nu_cnpj", "sq_patrimonio" })]
        public DataTable ReavaliacaoPatrimonio
        {
            get { return reavaliacaopatrimonio; }
            set { reavaliacaopatrimonio = value; }
        }

        /// <summary>
        /// Records evento through a Log built from this object. It is called only after the
        /// database steps of Excluir, AtualizarCompleto or InserirCompleto have returned without
        /// throwing.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log l = new Log(this);
            l.Gravar(evento);
        }

        /// <summary>
        /// Método responsável pelo delete na tabela patrimonio.
        /// </summary>
        public void Excluir()
        {
            // Any failure is rethrown as a new plain Exception that carries only the original
            // message, with no InnerException attached. Callers therefore cannot catch a more
            // specific type, and every method in this class does the same.
            try
            {
                // Unlike the transactional methods, this starts no transaction and does not clear
                // Parametros before adding its own parameters.
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                // The row is identified only by the two key fields, so NuCnpj and SqPatrimonio
                // must be set before calling.
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, this.sqPatrimonio);
                D._ixvivexExecProcedure("dbo.pe_Patrimonio");

                // Reached only if the procedure call returned without throwing.
                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends novoNumero with the current key to pd_Patrimonio_AlterarNrPatrimonio. Returns true
        /// only when the procedure's return value reads as "1". The NuPatrimonio property of this
        /// object is not updated, and no log entry is written.
        /// </summary>
        public bool AlterarNrPatrimonio(string novoNumero)
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, this.sqPatrimonio);
                D._ixvivexAddParametro("@novo_numero", SqlDbType.VarChar, novoNumero);
                // The return-value slot is typed Bit. Its name "ReturnValue" has no "@" and is the
                // exact key read back below.
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pd_Patrimonio_AlterarNrPatrimonio");

                // A return value of 1 gives "1", so the result is true; 0 gives "0", so the result
                // is false.
                return D.Parametros["ReturnValue"].Value.ToString() == "1";
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Atualiza Patrimonio com as tabelas relacionadas (componente, lotacao_patrimonio, reavaliacao_patrimonio).
        /// </summary>
        public void AtualizarCompleto()
        {
            // D is created outside the try so that the finally block can close it.
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                // Every call from here to FinalizarTransacao runs on D. If any step throws,
                // FinalizarTransacao is skipped and control goes to the catch.
                D.IniciarTransacao();

                // Cleared so that parameters left on a shared AcessoDados do not reach
                // pa_Patrimonio.
                D.Parametros.Clear();
                // Sends the full field set, keys included, in the same order that InserirCompleto
                // uses. Here @sq_patrimonio is an input value, not an output.
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, this.sqPatrimonio);
                D._ixvivexAddParametro("@cd_centrocusto", SqlDbType.Int, this.cdCentrocusto);
                D._ixvivexAddParametro("@ds_complemento", SqlDbType.VarChar, this.dsComplemento);
                D._ixvivexAddParametro("@ds_localfisico", SqlDbType.VarChar, this.dsLocalfisico);
                D._ixvivexAddParametro("@ds_marca", SqlDbType.VarChar, this.dsMarca);
                D._ixvivexAddParametro("@ds_modelo", SqlDbType.VarChar, this.dsModelo);
                D._ixvivexAddParametro("@ds_serie", SqlDbType.VarChar, this.dsSerie);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@dt_anoatual", SqlDbType.VarChar, this.dtAnoatual);
                D._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, this.dtAnoempenho);
                D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, this.dtEmissao);
                D._ixvivexAddParametro("@dt_empenho", SqlDbType.DateTime, this.dtEmpenho);
                D._ixvivexAddParametro("@dt_entrega", SqlDbType.DateTime, this.dtEntrega);
                D._ixvivexAddParametro("@dt_tombo", SqlDbType.DateTime, this.dtTombo);
                D._ixvivexAddParametro("@fl_doacao", SqlDbType.Bit, this.flDoacao);
                D._ixvivexAddParametro("@gd_foto", SqlDbType.VarChar, this.gdFoto);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, this.nuCnpjcpffornecredor);
                D._ixvivexAddParametro("@nu_cnpjempenho", SqlDbType.VarChar, this.nuCnpjempenho);
                D._ixvivexAddParametro("@nu_cnpjseguradora", SqlDbType.VarChar, this.nuCnpjseguradora);
                D._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, this.nuEmpenho);
                D._ixvivexAddParametro("@nu_empenhoexterior", SqlDbType.VarChar, this.nuEmpenhoexterior);
                D._ixvivexAddParametro("@nu_notafiscal", SqlDbType.VarChar, this.nuNotafiscal);
                D._ixvivexAddParametro("@nu_patrimonio", SqlDbType.VarChar, this.nuPatrimonio);
                D._ixvivexAddParametro("@nu_serie", SqlDbType.VarChar, this.nuSerie);
                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                D._ixvivexAddParametro("@sq_apolice", SqlDbType.Int, this.sqApolice);
                D._ixvivexAddParametro("@sq_comissao", SqlDbType.Int, this.sqComissao);
                D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, this.sqEmpenho);
                D._ixvivexAddParametro("@sq_produto", SqlDbType.Int, this.sqProduto);
                D._ixvivexAddParametro("@tp_bem", SqlDbType.VarChar, this.tpBem);
                D._ixvivexAddParametro("@tp_entrada", SqlDbType.VarChar, this.tpEntrada);
                D._ixvivexAddParametro("@tp_estado", SqlDbType.VarChar, this.tpEstado);
                D._ixvivexAddParametro("@tp_restosapagar", SqlDbType.VarChar, this.tpRestosapagar);
                D._ixvivexAddParametro("@tp_situacao", SqlDbType.VarChar, this.tpSituacao);
                D._ixvivexAddParametro("@vl_patrimonio", SqlDbType.Float, this.vlPatrimonio);
                // The main row goes first; the child steps below reuse the same key values.
                D._ixvivexExecProcedure("dbo.pa_Patrimonio");

                // For each non-null child table, a key-only pe_ call runs once. All three pe_
                // calls finish before the first pi_ row is sent, so the existing children are
                // dealt with before the new rows go in.
                if (this.componente != null)
                {
                    // Every procedure call starts from an empty parameter list, so the previous
                    // call's parameters do not carry over.
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, this.sqPatrimonio);
                    D._ixvivexExecProcedure("dbo.pe_patrimonio_componente");
                }
                if (this.lotacaopatrimonio != null)
                {
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, this.sqPatrimonio);
                    D._ixvivexExecProcedure("dbo.pe_patrimonio_lotacao_patrimonio");
                }
                if (this.reavaliacaopatrimonio != null)
                {
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, this.sqPatrimonio);
                    D._ixvivexExecProcedure("dbo.pe_patrimonio_reavaliacao_patrimonio");
                }

                // Re-sends every row. First come the two key parameters from this object, then one
                // parameter per remaining column, named "@" plus the column name and holding the
                // cell value. For example, a row with columns nu_cnpj, sq_patrimonio and col_a
                // yields @nu_cnpj and @sq_patrimonio from the fields and @col_a from the row.
                if (this.componente != null)
                {
                    for (int i = 0; i < this.componente.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, this.sqPatrimonio);
                        // The column name keeps its original casing as the parameter name; only
                        // the keysName test lower-cases it. Unlike the main-row calls, no
                        // SqlDbType is passed here.
                        foreach (DataColumn col in this.componente.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.componente.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_patrimonio_componente");
                    }
                }
                // The same per-row pattern for lotacao_patrimonio rows.
                if (this.lotacaopatrimonio != null)
                {
                    for (int i = 0; i < this.lotacaopatrimonio.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, this.sqPatrimonio);
                        foreach (DataColumn col in this.lotacaopatrimonio.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.lotacaopatrimonio.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_patrimonio_lotacao_patrimonio");
                    }
                }
                // The same per-row pattern for reavaliacao_patrimonio rows.
                if (this.reavaliacaopatrimonio != null)
                {
                    for (int i = 0; i < this.reavaliacaopatrimonio.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, this.sqPatrimonio);
                        foreach (DataColumn col in this.reavaliacaopatrimonio.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.reavaliacaopatrimonio.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_patrimonio_reavaliacao_patrimonio");
                    }
                }

                // Reached only after every call above has succeeded. The log entry comes after it,
                // so a failed update writes no log.
                D.FinalizarTransacao();
                GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception ex)
            {
                // The exception is replaced by a new one with the same message, and the finally
                // block still runs.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and on failure alike, including when D is the shared
                // AcessoDados. A caller that reuses that object afterwards gets it after
                // FecharConexao has been called.
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Passes the current key and qtClonar unchanged to pd_Patrimonio_ClonarPatrimonio. No
        /// transaction is started, and no log entry is written.
        /// </summary>
        public void ClonarPatrimonio(int qtClonar)
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, this.sqPatrimonio);
                D._ixvivexAddParametro("@qt_clonar", SqlDbType.Int, qtClonar);

                D._ixvivexExecProcedure("dbo.pd_Patrimonio_ClonarPatrimonio");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// As a static method, this always uses a fresh clsAcessoDados and never AcessoDados. A
        /// null keys throws when Keys is read, and the catch rethrows that as a plain Exception. An
        /// empty Hashtable sends no parameters.
        /// </summary>
        public static DataTable ConsultarAnosAquisicoes(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                // Each entry becomes a parameter named "@" plus key.ToString(), so { nu_cnpj:
                // value } is sent as @nu_cnpj. Hashtable enumeration order is not fixed, so the
                // order in which the parameters are added can vary.
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                return D._ixvivexGetDataTable("dbo.pd_Patrimonio_ConsultarAnosAquisicoes");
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

                // Follows the same "@" plus key mapping and the same null and empty rules as
                // ConsultarAnosAquisicoes.
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                return D._ixvivexGetDataTable("dbo.pd_Patrimonio_ConsultarBasico");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Looks up this object's key together with a reference-period string and a flag. It uses
        /// the same procedure name as the static overload below but a different parameter set.
        /// anoMesReferencia is passed as VarChar without any parsing here.
        /// </summary>
        public DataTable ConsultarCompleto(string anoMesReferencia, bool flDepreciapatrimonio)
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, this.sqPatrimonio);
                D._ixvivexAddParametro("@ano_mesreferencia", SqlDbType.VarChar, anoMesReferencia);
                D._ixvivexAddParametro("@fl_depreciapatrimonio", SqlDbType.Bit, flDepreciapatrimonio);

                return D._ixvivexGetDataTable("dbo.pd_Patrimonio_ConsultarCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                return D._ixvivexGetDataTable("dbo.pd_Patrimonio_ConsultarCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The static counterpart of getComponente. It takes its filters from the Hashtable instead
        /// of an object's key and calls a different procedure.
        /// </summary>
        public static DataTable ConsultarComponentes(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                return D._ixvivexGetDataTable("dbo.pd_Patrimonio_ConsultarComponentes");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reads a single value for the given nuCnpj, using its own clsAcessoDados.
        /// </summary>
        public static string ConsultarNumUltPat(string nuCnpj)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);

                object resultado = D._ixvivexGetUnicoRegistro("dbo.pd_Patrimonio_ConsultarNumUltPat");
                // Returns null when the procedure yields nothing or DBNull, since default(string)
                // is null. Otherwise it returns the value as text, so a returned 57 comes back as
                // "57".
                return resultado == null || resultado == DBNull.Value ? default(string) : Convert.ToString(resultado);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Which filters are checked depends entirely on the Hashtable entries, each sent as "@"
        /// plus the key, with the return-value slot added after them.
        /// </summary>
        public static bool ExisteNuPatrimonio(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pd_Patrimonio_ExisteNuPatrimonio");

                // A return value of 1 gives "1", so the result is true; any other value, such as 0
                // or 2, gives false.
                return D.Parametros["ReturnValue"].Value.ToString() == "1";
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Gera o próximo número de patrimônio (tombo) da unidade gestora de origem, na transação de quem insere.
        /// </summary>
        public static string GerarNumeroPatrimonio(clsAcessoDados D, string nuCnpjOrigem)
        {
            // Works on the caller's D without starting or ending anything. It therefore runs
            // inside whatever the caller has started, for example within an AntesDeInserir
            // handler, where InserirCompleto's transaction is open.
            try
            {
                // Clears every parameter already on D, so a caller must add its own parameters
                // only after this returns.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpjorigem", SqlDbType.VarChar, nuCnpjOrigem);

                object resultado = D._ixvivexGetUnicoRegistro("dbo.pd_Patrimonio_GerarNumeroPatrimonio");
                // Null or DBNull yields null; otherwise the value is returned as text.
                return resultado == null || resultado == DBNull.Value ? default(string) : Convert.ToString(resultado);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Insere Patrimonio com as tabelas relacionadas (componente, lotacao_patrimonio, reavaliacao_patrimonio).
        /// </summary>
        public void InserirCompleto()
        {
            // D is created before the try so that the finally block can close it.
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                // Everything up to FinalizarTransacao, including both event handlers, runs on D
                // inside this transaction.
                D.IniciarTransacao();

                // Handlers run before any field is read into parameters. A handler can therefore
                // set properties such as NuPatrimonio, for example from GerarNumeroPatrimonio, and
                // those values are sent in the insert below.
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }

                // Cleared after the handler, so parameters it left on D do not reach
                // pi_Patrimonio.
                D.Parametros.Clear();
                // An output parameter: the key comes from pi_Patrimonio, not from this object. A
                // Size of 4 matches the byte width of an int.
                D._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_patrimonio"].Size = 4;
                // NuCnpj is an input, so only the SqPatrimonio half of the key is assigned by the
                // insert.
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@cd_centrocusto", SqlDbType.Int, this.cdCentrocusto);
                D._ixvivexAddParametro("@ds_complemento", SqlDbType.VarChar, this.dsComplemento);
                D._ixvivexAddParametro("@ds_localfisico", SqlDbType.VarChar, this.dsLocalfisico);
                D._ixvivexAddParametro("@ds_marca", SqlDbType.VarChar, this.dsMarca);
                D._ixvivexAddParametro("@ds_modelo", SqlDbType.VarChar, this.dsModelo);
                D._ixvivexAddParametro("@ds_serie", SqlDbType.VarChar, this.dsSerie);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@dt_anoatual", SqlDbType.VarChar, this.dtAnoatual);
                D._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, this.dtAnoempenho);
                D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, this.dtEmissao);
                D._ixvivexAddParametro("@dt_empenho", SqlDbType.DateTime, this.dtEmpenho);
                D._ixvivexAddParametro("@dt_entrega", SqlDbType.DateTime, this.dtEntrega);
                D._ixvivexAddParametro("@dt_tombo", SqlDbType.DateTime, this.dtTombo);
                D._ixvivexAddParametro("@fl_doacao", SqlDbType.Bit, this.flDoacao);
                D._ixvivexAddParametro("@gd_foto", SqlDbType.VarChar, this.gdFoto);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, this.nuCnpjcpffornecredor);
                D._ixvivexAddParametro("@nu_cnpjempenho", SqlDbType.VarChar, this.nuCnpjempenho);
                D._ixvivexAddParametro("@nu_cnpjseguradora", SqlDbType.VarChar, this.nuCnpjseguradora);
                D._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, this.nuEmpenho);
                D._ixvivexAddParametro("@nu_empenhoexterior", SqlDbType.VarChar, this.nuEmpenhoexterior);
                D._ixvivexAddParametro("@nu_notafiscal", SqlDbType.VarChar, this.nuNotafiscal);
                D._ixvivexAddParametro("@nu_patrimonio", SqlDbType.VarChar, this.nuPatrimonio);
                D._ixvivexAddParametro("@nu_serie", SqlDbType.VarChar, this.nuSerie);
                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                D._ixvivexAddParametro("@sq_apolice", SqlDbType.Int, this.sqApolice);
                D._ixvivexAddParametro("@sq_comissao", SqlDbType.Int, this.sqComissao);
                D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, this.sqEmpenho);
                D._ixvivexAddParametro("@sq_produto", SqlDbType.Int, this.sqProduto);
                D._ixvivexAddParametro("@tp_bem", SqlDbType.VarChar, this.tpBem);
                D._ixvivexAddParametro("@tp_entrada", SqlDbType.VarChar, this.tpEntrada);
                D._ixvivexAddParametro("@tp_estado", SqlDbType.VarChar, this.tpEstado);
                D._ixvivexAddParametro("@tp_restosapagar", SqlDbType.VarChar, this.tpRestosapagar);
                D._ixvivexAddParametro("@tp_situacao", SqlDbType.VarChar, this.tpSituacao);
                D._ixvivexAddParametro("@vl_patrimonio", SqlDbType.Float, this.vlPatrimonio);
                D._ixvivexExecProcedure("dbo.pi_Patrimonio");
                // Writes the generated key back before the child loops, because they send
                // this.sqPatrimonio. If 42 comes back here, every child row goes out with
                // @sq_patrimonio = 42.
                this.sqPatrimonio = Convert.ToInt32(D.Parametros["@sq_patrimonio"].Value.ToString());

                // Unlike AtualizarCompleto, there is no pe_ step. Child rows are only added, each
                // with the new key and the non-key columns of its row.
                if (this.componente != null)
                {
                    for (int i = 0; i < this.componente.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, this.sqPatrimonio);
                        foreach (DataColumn col in this.componente.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.componente.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_patrimonio_componente");
                    }
                }
                // Same per-row pattern, sending lotacao_patrimonio rows to
                // dbo.pi_patrimonio_lotacao_patrimonio.
                if (this.lotacaopatrimonio != null)
                {
                    for (int i = 0; i < this.lotacaopatrimonio.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, this.sqPatrimonio);
                        foreach (DataColumn col in this.lotacaopatrimonio.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.lotacaopatrimonio.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_patrimonio_lotacao_patrimonio");
                    }
                }
                // Same per-row pattern, sending reavaliacao_patrimonio rows to
                // dbo.pi_patrimonio_reavaliacao_patrimonio.
                if (this.reavaliacaopatrimonio != null)
                {
                    for (int i = 0; i < this.reavaliacaopatrimonio.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, this.sqPatrimonio);
                        foreach (DataColumn col in this.reavaliacaopatrimonio.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.reavaliacaopatrimonio.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_patrimonio_reavaliacao_patrimonio");
                    }
                }

                // Raised after all child rows and before FinalizarTransacao. A handler that throws
                // stops the transaction from reaching FinalizarTransacao and prevents the Inserir
                // log entry.
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }

                D.FinalizarTransacao();
                // Logged after FinalizarTransacao, so a failure at any earlier step leaves no log
                // entry.
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                // Closes the connection even on success when D is the shared AcessoDados.
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Reads the componente rows for this object's key. The returned table is not stored in
        /// Componente, so it must be assigned there by the caller before a write.
        /// </summary>
        public DataTable getComponente()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, this.sqPatrimonio);

                return D._ixvivexGetDataTable("dbo.pd_Patrimonio_ObterComponente");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Like getComponente but for lotacao data, narrowed by anoMesReferencia, which is passed
        /// through as VarChar.
        /// </summary>
        public DataTable getLotacaoPatrimonioBasico(string anoMesReferencia)
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, this.sqPatrimonio);
                D._ixvivexAddParametro("@ano_mesreferencia", SqlDbType.VarChar, anoMesReferencia);

                return D._ixvivexGetDataTable("dbo.pd_Patrimonio_ObterLotacaoPatrimonioBasico");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reads reavaliacao data for the current key; nothing on this object changes.
        /// </summary>
        public DataTable getReavaliacaoPatrimonioCompleto()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, this.sqPatrimonio);

                return D._ixvivexGetDataTable("dbo.pd_Patrimonio_ObterReavaliacaoPatrimonioCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reads transferencia data for the current key. This class has no matching DataTable
        /// property or write path for it.
        /// </summary>
        public DataTable getTransferenciasPatrimonioCompleto()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, this.sqPatrimonio);

                return D._ixvivexGetDataTable("dbo.pd_Patrimonio_ObterTransferenciasPatrimonioCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
