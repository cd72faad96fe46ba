/*
 * Models a commitment header with its item rows and moves it to and from the database through
 * stored procedures. Insert and update send every header field in one parameter list, then write
 * the rows of ItemEmpenho with one procedure call per row. Each item call takes the three key
 * values from the object and every other column under its own name. InserirCompleto reads the
 * generated sq_empenho back before writing items, and it raises AntesDeInserir and DepoisDeInserir
 * with the same data access object. The remaining methods run read procedures keyed by the
 * object's fields or by a caller's hashtable, and return the resulting DataTable.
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
    public class Empenho
    {
        /// <summary>
        /// Lowercase key column names. Item columns whose lowercased name appears here are not read
        /// from the rows, because the same three values come from the header's own fields.
        /// </summary>
        private string[] keysName = { "nu_cnpj", "dt_ano", "sq_empenho" };

        /// <summary>
        /// Handlers receive the data access object in use along with the commitment, so a handler
        /// can run its own procedures on D within the same sequence of calls.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Empenho o);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Empenho o);
        /// <summary>
        /// Raised inside InserirCompleto after IniciarTransacao and before the header insert; at
        /// that point sqEmpenho has not yet been returned by the procedure.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        /// <summary>
        /// Raised after the header and every item row are written and before FinalizarTransacao; by
        /// then sqEmpenho and nuEmpenho have already been set from the procedure's parameters.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        /// <summary>
        /// Optional shared data access object; every instance method falls back to a new
        /// clsAcessoDados while this is null.
        /// </summary>
        clsAcessoDados acessoDados = null;

        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        /// <summary>
        /// Every string setter in this class stores null for null or "", and otherwise stores the
        /// trimmed text. So " A1 " becomes "A1", while whitespace-only input becomes "" rather than
        /// null.
        /// </summary>
        private string nuCnpj = null;
        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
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
        /// InserirCompleto replaces this with the generated number; Atualizar, ExcluirCompleto and
        /// the read methods send whatever value it holds.
        /// </summary>
        private int sqEmpenho;
        [PrimaryKey]
        public int SqEmpenho
        {
            get { return sqEmpenho; }
            set { sqEmpenho = value; }
        }

        private string cdAcao = null;
        public string CdAcao
        {
            get { return cdAcao; }
            set { cdAcao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdAgencia = null;
        public string CdAgencia
        {
            get { return cdAgencia; }
            set { cdAgencia = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdBanco = null;
        public string CdBanco
        {
            get { return cdBanco; }
            set { cdBanco = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdBaselegal = null;
        public string CdBaselegal
        {
            get { return cdBaselegal; }
            set { cdBaselegal = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdCategoria = null;
        public string CdCategoria
        {
            get { return cdCategoria; }
            set { cdCategoria = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Plain int, as are cdSolicitacao and tpResolucao296tce, so an unset value is sent as 0
        /// rather than null.
        /// </summary>
        private int cdCentrocusto;
        public int CdCentrocusto
        {
            get { return cdCentrocusto; }
            set { cdCentrocusto = value; }
        }

        private string cdFonterecurso = null;
        public string CdFonterecurso
        {
            get { return cdFonterecurso; }
            set { cdFonterecurso = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdItemdespesa = null;
        public string CdItemdespesa
        {
            get { return cdItemdespesa; }
            set { cdItemdespesa = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdItemdespesaexecucao = null;
        public string CdItemdespesaexecucao
        {
            get { return cdItemdespesaexecucao; }
            set { cdItemdespesaexecucao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdModalidade = null;
        public string CdModalidade
        {
            get { return cdModalidade; }
            set { cdModalidade = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdObra = null;
        public string CdObra
        {
            get { return cdObra; }
            set { cdObra = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private int cdSolicitacao;
        public int CdSolicitacao
        {
            get { return cdSolicitacao; }
            set { cdSolicitacao = value; }
        }

        private string cdUnidadecontrato = null;
        public string CdUnidadecontrato
        {
            get { return cdUnidadecontrato; }
            set { cdUnidadecontrato = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdUnidadeconvenio = null;
        public string CdUnidadeconvenio
        {
            get { return cdUnidadeconvenio; }
            set { cdUnidadeconvenio = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdUnidadedispensa = null;
        public string CdUnidadedispensa
        {
            get { return cdUnidadedispensa; }
            set { cdUnidadedispensa = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdUnidadelicitacao = null;
        public string CdUnidadelicitacao
        {
            get { return cdUnidadelicitacao; }
            set { cdUnidadelicitacao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdUnidadeobra = null;
        public string CdUnidadeobra
        {
            get { return cdUnidadeobra; }
            set { cdUnidadeobra = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dsEmpenho = null;
        public string DsEmpenho
        {
            get { return dsEmpenho; }
            set { dsEmpenho = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dtAnocontrato = null;
        public string DtAnocontrato
        {
            get { return dtAnocontrato; }
            set { dtAnocontrato = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dtAnoconvenio = null;
        public string DtAnoconvenio
        {
            get { return dtAnoconvenio; }
            set { dtAnoconvenio = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dtAnomes = null;
        public string DtAnomes
        {
            get { return dtAnomes; }
            set { dtAnomes = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dtAnoobra = null;
        public string DtAnoobra
        {
            get { return dtAnoobra; }
            set { dtAnoobra = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dtAnoprocdisplicit = null;
        public string DtAnoprocdisplicit
        {
            get { return dtAnoprocdisplicit; }
            set { dtAnoprocdisplicit = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dtAnoprocessoadm = null;
        public string DtAnoprocessoadm
        {
            get { return dtAnoprocessoadm; }
            set { dtAnoprocessoadm = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dtAnoproclicit = null;
        public string DtAnoproclicit
        {
            get { return dtAnoproclicit; }
            set { dtAnoproclicit = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dtAnosolicitacao = null;
        public string DtAnosolicitacao
        {
            get { return dtAnosolicitacao; }
            set { dtAnosolicitacao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private DateTime? dtEmissao;
        public DateTime? DtEmissao
        {
            get { return dtEmissao; }
            set { dtEmissao = value; }
        }

        private string nuCnpjcpffornecredor = null;
        public string NuCnpjcpffornecredor
        {
            get { return nuCnpjcpffornecredor; }
            set { nuCnpjcpffornecredor = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuCnpjorgaolicitacao = null;
        public string NuCnpjorgaolicitacao
        {
            get { return nuCnpjorgaolicitacao; }
            set { nuCnpjorgaolicitacao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuContacorrente = null;
        public string NuContacorrente
        {
            get { return nuContacorrente; }
            set { nuContacorrente = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuContrato = null;
        public string NuContrato
        {
            get { return nuContrato; }
            set { nuContrato = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuConvenio = null;
        public string NuConvenio
        {
            get { return nuConvenio; }
            set { nuConvenio = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuEmpenho = null;
        public string NuEmpenho
        {
            get { return nuEmpenho; }
            set { nuEmpenho = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuProcdisplicit = null;
        public string NuProcdisplicit
        {
            get { return nuProcdisplicit; }
            set { nuProcdisplicit = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuProcessoadm = null;
        public string NuProcessoadm
        {
            get { return nuProcessoadm; }
            set { nuProcessoadm = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuProclicit = null;
        public string NuProclicit
        {
            get { return nuProclicit; }
            set { nuProclicit = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuTipooperacao = null;
        public string NuTipooperacao
        {
            get { return nuTipooperacao; }
            set { nuTipooperacao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string sgUf = null;
        public string SgUf
        {
            get { return sgUf; }
            set { sgUf = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string tpEmpenho = null;
        public string TpEmpenho
        {
            get { return tpEmpenho; }
            set { tpEmpenho = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string tpNatureza = null;
        public string TpNatureza
        {
            get { return tpNatureza; }
            set { tpNatureza = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private int tpResolucao296tce;
        public int TpResolucao296tce
        {
            get { return tpResolucao296tce; }
            set { tpResolucao296tce = value; }
        }

        /// <summary>
        /// The amounts are doubles and are sent as SqlDbType.Float.
        /// </summary>
        private double vlEmpenho;
        public double VlEmpenho
        {
            get { return vlEmpenho; }
            set { vlEmpenho = value; }
        }

        private double vlLiquidado;
        public double VlLiquidado
        {
            get { return vlLiquidado; }
            set { vlLiquidado = value; }
        }

        /// <summary>
        /// Item rows of the commitment. Their column names double as procedure parameter names in
        /// both insert and update, so renaming a column here changes the parameter sent to
        /// dbo.pi_empenho_item_empenho.
        /// </summary>
        private DataTable itemempenho;
        [PrimaryKey(TableName = "item_empenho", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_empenho" })]
        public DataTable ItemEmpenho
        {
            get { return itemempenho; }
            set { itemempenho = value; }
        }

        /// <summary>
        /// Records the event through a Log built from this object; every caller reaches it only
        /// after its database calls return normally.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log l = new Log(this);
            l.Gravar(evento);
        }

        /// <summary>
        /// Método responsável pelo update na tabela empenho.
        /// </summary>
        public void Atualizar()
        {
            // Reuses the caller's data access object when one is set; the finally block calls
            // FecharConexao on D whether it was supplied or created here.
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                // Clears leftover parameters, then sends every header field, the three key fields
                // included, to dbo.pa_Empenho in a single call.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, this.sqEmpenho);
                D._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, this.cdAcao);
                D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, this.cdAgencia);
                D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, this.cdBanco);
                D._ixvivexAddParametro("@cd_baselegal", SqlDbType.VarChar, this.cdBaselegal);
                D._ixvivexAddParametro("@cd_categoria", SqlDbType.VarChar, this.cdCategoria);
                D._ixvivexAddParametro("@cd_centrocusto", SqlDbType.Int, this.cdCentrocusto);
                D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, this.cdFonterecurso);
                D._ixvivexAddParametro("@cd_itemdespesa", SqlDbType.VarChar, this.cdItemdespesa);
                D._ixvivexAddParametro("@cd_itemdespesaexecucao", SqlDbType.VarChar, this.cdItemdespesaexecucao);
                D._ixvivexAddParametro("@cd_modalidade", SqlDbType.VarChar, this.cdModalidade);
                D._ixvivexAddParametro("@cd_obra", SqlDbType.VarChar, this.cdObra);
                D._ixvivexAddParametro("@cd_solicitacao", SqlDbType.Int, this.cdSolicitacao);
                D._ixvivexAddParametro("@cd_unidadecontrato", SqlDbType.VarChar, this.cdUnidadecontrato);
                D._ixvivexAddParametro("@cd_unidadeconvenio", SqlDbType.VarChar, this.cdUnidadeconvenio);
                D._ixvivexAddParametro("@cd_unidadedispensa", SqlDbType.VarChar, this.cdUnidadedispensa);
                D._ixvivexAddParametro("@cd_unidadelicitacao", SqlDbType.VarChar, this.cdUnidadelicitacao);
                D._ixvivexAddParametro("@cd_unidadeobra", SqlDbType.VarChar, this.cdUnidadeobra);
                D._ixvivexAddParametro("@ds_empenho", SqlDbType.VarChar, this.dsEmpenho);
                D._ixvivexAddParametro("@dt_anocontrato", SqlDbType.VarChar, this.dtAnocontrato);
                D._ixvivexAddParametro("@dt_anoconvenio", SqlDbType.VarChar, this.dtAnoconvenio);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                D._ixvivexAddParametro("@dt_anoobra", SqlDbType.VarChar, this.dtAnoobra);
                D._ixvivexAddParametro("@dt_anoprocdisplicit", SqlDbType.VarChar, this.dtAnoprocdisplicit);
                D._ixvivexAddParametro("@dt_anoprocessoadm", SqlDbType.VarChar, this.dtAnoprocessoadm);
                D._ixvivexAddParametro("@dt_anoproclicit", SqlDbType.VarChar, this.dtAnoproclicit);
                D._ixvivexAddParametro("@dt_anosolicitacao", SqlDbType.VarChar, this.dtAnosolicitacao);
                D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, this.dtEmissao);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, this.nuCnpjcpffornecredor);
                D._ixvivexAddParametro("@nu_cnpjorgaolicitacao", SqlDbType.VarChar, this.nuCnpjorgaolicitacao);
                D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, this.nuContacorrente);
                D._ixvivexAddParametro("@nu_contrato", SqlDbType.VarChar, this.nuContrato);
                D._ixvivexAddParametro("@nu_convenio", SqlDbType.VarChar, this.nuConvenio);
                D._ixvivexAddParametro("@nu_empenho", SqlDbType.VarChar, this.nuEmpenho);
                D._ixvivexAddParametro("@nu_procdisplicit", SqlDbType.VarChar, this.nuProcdisplicit);
                D._ixvivexAddParametro("@nu_processoadm", SqlDbType.VarChar, this.nuProcessoadm);
                D._ixvivexAddParametro("@nu_proclicit", SqlDbType.VarChar, this.nuProclicit);
                D._ixvivexAddParametro("@nu_tipooperacao", SqlDbType.VarChar, this.nuTipooperacao);
                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                D._ixvivexAddParametro("@tp_empenho", SqlDbType.VarChar, this.tpEmpenho);
                D._ixvivexAddParametro("@tp_natureza", SqlDbType.VarChar, this.tpNatureza);
                D._ixvivexAddParametro("@tp_resolucao296tce", SqlDbType.Int, this.tpResolucao296tce);
                D._ixvivexAddParametro("@vl_empenho", SqlDbType.Float, this.vlEmpenho);
                D._ixvivexAddParametro("@vl_liquidado", SqlDbType.Float, this.vlLiquidado);
                D._ixvivexExecProcedure("dbo.pa_Empenho");

                // When ItemEmpenho is set, the items are replaced rather than merged: the item
                // delete procedure runs for the key, then every row is inserted again. A non-null
                // empty table runs only the delete call, while a null table makes no item calls at
                // all.
                if (this.itemempenho != null)
                {
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, this.sqEmpenho);
                    D._ixvivexExecProcedure("dbo.pe_empenho_item_empenho");
                    for (int i = 0; i < this.itemempenho.Rows.Count; i++)
                    {
                        // Parameters are rebuilt for each row, starting from the object's three
                        // key values.
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, this.sqEmpenho);
                        // For example, with the columns NU_CNPJ, sq_item and vl_item, NU_CNPJ
                        // lowercases to nu_cnpj and is skipped, while @sq_item and @vl_item are
                        // added from row i. The parameter names keep the column's original case.
                        foreach (DataColumn col in this.itemempenho.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.itemempenho.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_empenho_item_empenho");
                    }
                }

                // Reached only when the header call and every item call returned normally; any
                // exception skips FinalizarTransacao and the log entry.
                D.FinalizarTransacao();
                GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception ex)
            {
                // Rethrows any failure as a plain Exception carrying only the original message.
                throw new Exception(ex.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Sends the commitment key and the new number to dbo.pd_Contabilidade_AlterarProcesso and
        /// reads back the procedure's return value. The result is true only when that value's text
        /// is exactly "1", so 0 or any other value yields false. No transaction calls are made
        /// here.
        /// </summary>
        public bool AlterarProcesso(string novoNuEmpenho)
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, this.sqEmpenho);
                D._ixvivexAddParametro("@novo_nuempenho", SqlDbType.VarChar, novoNuEmpenho);
                // Return-value parameter; it is read back below under this same name.
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pd_Contabilidade_AlterarProcesso");

                return D.Parametros["ReturnValue"].Value.ToString() == "1";
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Search text plus one parameter per hashtable entry, named "@" plus the key. The values
        /// are passed as objects without text conversion, so their types reach the helper
        /// unchanged.
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ConsultarCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static DataTable ConsultarEmpenhoALiquidar(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ConsultarEmpenhoALiquidar");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Exclui Empenho com as tabelas relacionadas (item_empenho).
        /// </summary>
        public void ExcluirCompleto()
        {
            // Reuses the caller's data access object when one is set; FecharConexao in the finally
            // block runs on it either way.
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                // The item delete runs only when ItemEmpenho is set; with a null table, only the
                // header delete is called. When it runs, the items are deleted before the header,
                // both between the same IniciarTransacao and FinalizarTransacao.
                if (this.itemempenho != null)
                {
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, this.sqEmpenho);
                    D._ixvivexExecProcedure("dbo.pe_empenho_item_empenho");
                }

                // Clears the item call's parameters so the header delete receives just its three
                // key values.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, this.sqEmpenho);
                D._ixvivexExecProcedure("dbo.pe_Empenho");

                D.FinalizarTransacao();
                // Logged only after both deletes returned normally.
                GravarLogEvento(Evento.Excluir);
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
        /// Insere Empenho com as tabelas relacionadas (item_empenho).
        /// </summary>
        public void InserirCompleto()
        {
            // Reuses the caller's data access object when one is set; the finally block closes it
            // either way.
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                // The handler runs on the same D after IniciarTransacao, so its own calls fall
                // before FinalizarTransacao. An exception thrown by the handler skips the insert
                // entirely and reaches the catch.
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }

                // Clearing after the handler keeps any parameters it added from reaching
                // dbo.pi_Empenho.
                D.Parametros.Clear();
                // sq_empenho goes in only as an output; any SqEmpenho set before this call is not
                // sent and is replaced below.
                D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_empenho"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, this.cdAcao);
                D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, this.cdAgencia);
                D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, this.cdBanco);
                D._ixvivexAddParametro("@cd_baselegal", SqlDbType.VarChar, this.cdBaselegal);
                D._ixvivexAddParametro("@cd_categoria", SqlDbType.VarChar, this.cdCategoria);
                D._ixvivexAddParametro("@cd_centrocusto", SqlDbType.Int, this.cdCentrocusto);
                D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, this.cdFonterecurso);
                D._ixvivexAddParametro("@cd_itemdespesa", SqlDbType.VarChar, this.cdItemdespesa);
                D._ixvivexAddParametro("@cd_itemdespesaexecucao", SqlDbType.VarChar, this.cdItemdespesaexecucao);
                D._ixvivexAddParametro("@cd_modalidade", SqlDbType.VarChar, this.cdModalidade);
                D._ixvivexAddParametro("@cd_obra", SqlDbType.VarChar, this.cdObra);
                D._ixvivexAddParametro("@cd_solicitacao", SqlDbType.Int, this.cdSolicitacao);
                D._ixvivexAddParametro("@cd_unidadecontrato", SqlDbType.VarChar, this.cdUnidadecontrato);
                D._ixvivexAddParametro("@cd_unidadeconvenio", SqlDbType.VarChar, this.cdUnidadeconvenio);
                D._ixvivexAddParametro("@cd_unidadedispensa", SqlDbType.VarChar, this.cdUnidadedispensa);
                D._ixvivexAddParametro("@cd_unidadelicitacao", SqlDbType.VarChar, this.cdUnidadelicitacao);
                D._ixvivexAddParametro("@cd_unidadeobra", SqlDbType.VarChar, this.cdUnidadeobra);
                D._ixvivexAddParametro("@ds_empenho", SqlDbType.VarChar, this.dsEmpenho);
                D._ixvivexAddParametro("@dt_anocontrato", SqlDbType.VarChar, this.dtAnocontrato);
                D._ixvivexAddParametro("@dt_anoconvenio", SqlDbType.VarChar, this.dtAnoconvenio);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                D._ixvivexAddParametro("@dt_anoobra", SqlDbType.VarChar, this.dtAnoobra);
                D._ixvivexAddParametro("@dt_anoprocdisplicit", SqlDbType.VarChar, this.dtAnoprocdisplicit);
                D._ixvivexAddParametro("@dt_anoprocessoadm", SqlDbType.VarChar, this.dtAnoprocessoadm);
                D._ixvivexAddParametro("@dt_anoproclicit", SqlDbType.VarChar, this.dtAnoproclicit);
                D._ixvivexAddParametro("@dt_anosolicitacao", SqlDbType.VarChar, this.dtAnosolicitacao);
                D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, this.dtEmissao);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, this.nuCnpjcpffornecredor);
                D._ixvivexAddParametro("@nu_cnpjorgaolicitacao", SqlDbType.VarChar, this.nuCnpjorgaolicitacao);
                D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, this.nuContacorrente);
                D._ixvivexAddParametro("@nu_contrato", SqlDbType.VarChar, this.nuContrato);
                D._ixvivexAddParametro("@nu_convenio", SqlDbType.VarChar, this.nuConvenio);
                D._ixvivexAddParametro("@nu_empenho", SqlDbType.VarChar, this.nuEmpenho);
                D._ixvivexAddParametro("@nu_procdisplicit", SqlDbType.VarChar, this.nuProcdisplicit);
                D._ixvivexAddParametro("@nu_processoadm", SqlDbType.VarChar, this.nuProcessoadm);
                D._ixvivexAddParametro("@nu_proclicit", SqlDbType.VarChar, this.nuProclicit);
                D._ixvivexAddParametro("@nu_tipooperacao", SqlDbType.VarChar, this.nuTipooperacao);
                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                D._ixvivexAddParametro("@tp_empenho", SqlDbType.VarChar, this.tpEmpenho);
                D._ixvivexAddParametro("@tp_natureza", SqlDbType.VarChar, this.tpNatureza);
                D._ixvivexAddParametro("@tp_resolucao296tce", SqlDbType.Int, this.tpResolucao296tce);
                D._ixvivexAddParametro("@vl_empenho", SqlDbType.Float, this.vlEmpenho);
                D._ixvivexAddParametro("@vl_liquidado", SqlDbType.Float, this.vlLiquidado);
                D._ixvivexExecProcedure("dbo.pi_Empenho");
                // Stored before the item loop because every item call is keyed by this.sqEmpenho.
                // If the output comes back empty, Convert.ToInt32("") throws and the catch
                // rethrows it.
                this.sqEmpenho = Convert.ToInt32(D.Parametros["@sq_empenho"].Value.ToString());
                // Replaces NuEmpenho with the value the @nu_empenho parameter holds after the
                // procedure ran.
                this.nuEmpenho = D.Parametros["@nu_empenho"].Value.ToString();

                // Unlike Atualizar, no delete precedes these item inserts. A null table skips
                // them, and an empty table runs the loop zero times.
                if (this.itemempenho != null)
                {
                    for (int i = 0; i < this.itemempenho.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, this.sqEmpenho);
                        // Same key-column filter as in Atualizar: the three key columns come from
                        // the object, and every other column is sent under its own name.
                        foreach (DataColumn col in this.itemempenho.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.itemempenho.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_empenho_item_empenho");
                    }
                }

                // The handler sees the final sqEmpenho and nuEmpenho and can use D. An exception
                // thrown by the handler skips FinalizarTransacao and the log entry.
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }

                D.FinalizarTransacao();
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception ex)
            {
                // Rethrows any failure as a plain Exception carrying only the original message.
                throw new Exception(ex.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Keyed by this object's three key fields, so the result depends on the current SqEmpenho,
        /// for example the one set by InserirCompleto.
        /// </summary>
        public DataTable ObterResumoEmpenho()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, this.sqEmpenho);

                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ObterResumoEmpenho");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Calls the same procedure as the instance overload, but its parameters come from the
        /// hashtable entries instead of the object's fields.
        /// </summary>
        public static DataTable ObterResumoEmpenho(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ObterResumoEmpenho");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same three key parameters as ObterResumoEmpenho, sent to the dotação summary procedure.
        /// </summary>
        public DataTable ObterResumoEmpenhoDotacao()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, this.sqEmpenho);

                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ObterResumoEmpenhoDotacao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same three key parameters, sent to the supplier summary procedure.
        /// </summary>
        public DataTable ObterResumoEmpenhoFornecedor()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, this.sqEmpenho);

                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ObterResumoEmpenhoFornecedor");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the rows of dbo.pd_Contabilidade_ObterItemEmpenhoComQtdSaldo for the commitment
        /// identified by the object's key fields.
        /// </summary>
        public DataTable getItemEmpenhoComQtdSaldo()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, this.sqEmpenho);

                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ObterItemEmpenhoComQtdSaldo");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable getItemEmpenhoCompleto()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, this.sqEmpenho);

                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ObterItemEmpenhoCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable getItemEmpenhoCompleto(bool flSaldo)
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, this.sqEmpenho);
                D._ixvivexAddParametro("@fl_saldo", SqlDbType.Bit, flSaldo);

                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ObterItemEmpenhoCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
