/*
 * Holds one accounts-payable record, keyed by nu_cnpj, dt_ano and sq_contasApagar, plus nine child
 * collections kept as DataTables, and writes them through clsAcessoDados stored procedures.
 * Inserir sends the header to pi_Contas_apagar, reads back the generated sequence and inserts
 * every row of each non-null child table under it. Atualizar updates the header, then compares
 * each non-null child table with the copy its get method stored in Tauro.CacheDataTable and
 * deletes, updates or inserts the differing rows. Static methods search and check on a fresh
 * clsAcessoDados. Caught failures are rethrown as plain Exceptions carrying only the message.
 */
namespace _ixvivex.ContabilisBusinessRules {
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections;
	using _ixvivex.Dados;
	using _ixvivex.Dominus;
	using _ixvivex.Tauro;
    /// <summary>
    /// Header and child rows share the three key fields: child inserts take them from this object,
    /// while child deletes and updates read them from the compared rows.
    /// </summary>
    public class ContasApagar {
        /// <summary>
        /// Handlers get the same clsAcessoDados the insert uses, after IniciarTransacao and before
        /// the header parameters are built; in this class only Inserir raises these events.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, ContasApagar c);
        public event AntesDeInserirEventHandler AntesDeInserir;
        /// <summary>
        /// Raised after the header and every child row have been inserted and sqContasapagar holds
        /// the new key, still before FinalizarTransacao.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, ContasApagar c);
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        /// <summary>
        /// Header key column names; each child collection's PrimaryKey attribute repeats these
        /// three and appends the child's own sequence column.
        /// </summary>
        private string[] keysName = new string[] { "nu_cnpj", "dt_ano", "sq_contasApagar" };
        /// <summary>
        /// Optional shared data object. Instance methods fall back to a new clsAcessoDados when it
        /// is null, and Inserir and Atualizar call FecharConexao on whichever object they used.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        private string nuCnpj = null;
        private string dtAno = null;
        /// <summary>
        /// Set by Inserir from the output parameter. Atualizar, Excluir, the get methods and VlPago
        /// all send it, so it has to hold the stored key before any of them is called; an unset
        /// instance sends 0.
        /// </summary>
        private int sqContasapagar;
        /// <summary>
        /// Nullable ints, doubles and dates in this block are handed to the parameters as they
        /// stand, so an unset value goes out without a value.
        /// </summary>
        private System.Nullable<int> nuContasapagar;
        private System.Nullable<DateTime> dtEmissao;
        private string nuCnpjcpffornecredor = null;
        private System.Nullable<int> cdCentrocusto;
        private string dsHistorico = null;
        private string tpDocumento = null;
        private string sgUf = null;
        private string cdBaselegal = null;
        private string cdModalidade = null;
        private string nuContrato = null;
        private string dtAnocontrato = null;
        private string cdUnidadecontrato = null;
        private string nuConvenio = null;
        private string dtAnoconvenio = null;
        private string cdUnidadeconvenio = null;
        private string nuProclicit = null;
        private string dtAnoproclicit = null;
        private string cdUnidadelicitacao = null;
        private string nuProcdisplicit = null;
        private string dtAnoprocdisplicit = null;
        private string cdUnidadedispensa = null;
        private string cdObra = null;
        private string dtAnoobra = null;
        private string cdUnidadeobra = null;
        private System.Nullable<int> cdEventopcasp;
        private System.Nullable<int> cdSubeventopcasp;
        private string dtAnomes = null;
        private System.Nullable<double> vlContasapagar;
        private System.Nullable<double> vlRetido;
        private string cdBanco = null;
        private string cdAgencia = null;
        private string nuContacorrente = null;
        private string nuTipooperacao = null;
        /// <summary>
        /// Child collections stay null until a caller assigns them. Inserir and Atualizar skip a
        /// null table entirely, so a collection left null is not touched by an edit.
        /// </summary>
        private System.Data.DataTable bilhetepassagemempresa;
        private System.Data.DataTable diariaempresa;
        private System.Data.DataTable docdiversoempresa;
        private System.Data.DataTable eventocontasapagar;
        private System.Data.DataTable folhapagempresa;
        private System.Data.DataTable notafiscalempresa;
        private System.Data.DataTable reciboempresa;
        private System.Data.DataTable repasserecursoempresa;
        private System.Data.DataTable retencaoempresa;

        /// <summary>
        /// Leaves every field at its default: strings and nullable values null, the sequence 0 and
        /// all child tables null.
        /// </summary>
        public ContasApagar() {
        }

        public clsAcessoDados AcessoDados {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        [PrimaryKey]
        public string NuCnpj {
            get { return nuCnpj; }
            // Null or empty input is stored as null and anything else is trimmed, so " 123 "
            // becomes "123"; a whitespace-only value passes the check and is stored as an empty
            // string.
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        [PrimaryKey]
        public string DtAno {
            get { return dtAno; }
            // Second key part, kept as text and sent as VarChar; the same null-or-trim rule
            // applies.
            set { dtAno = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        [PrimaryKey]
        public int SqContasapagar {
            get { return sqContasapagar; }
            set { sqContasapagar = value; }
        }

        public System.Nullable<int> NuContasapagar {
            get { return nuContasapagar; }
            set { nuContasapagar = value; }
        }

        public System.Nullable<DateTime> DtEmissao {
            get { return dtEmissao; }
            set { dtEmissao = value; }
        }

        public string NuCnpjcpffornecredor {
            get { return nuCnpjcpffornecredor; }
            set { nuCnpjcpffornecredor = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public System.Nullable<int> CdCentrocusto {
            get { return cdCentrocusto; }
            set { cdCentrocusto = value; }
        }

        public string DsHistorico {
            get { return dsHistorico; }
            set { dsHistorico = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string TpDocumento {
            get { return tpDocumento; }
            set { tpDocumento = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string SgUf {
            get { return sgUf; }
            set { sgUf = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string CdBaselegal {
            get { return cdBaselegal; }
            set { cdBaselegal = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string CdModalidade {
            get { return cdModalidade; }
            set { cdModalidade = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string NuContrato {
            get { return nuContrato; }
            set { nuContrato = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string DtAnocontrato {
            get { return dtAnocontrato; }
            set { dtAnocontrato = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string CdUnidadecontrato {
            get { return cdUnidadecontrato; }
            set { cdUnidadecontrato = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string NuConvenio {
            get { return nuConvenio; }
            set { nuConvenio = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string DtAnoconvenio {
            get { return dtAnoconvenio; }
            set { dtAnoconvenio = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string CdUnidadeconvenio {
            get { return cdUnidadeconvenio; }
            set { cdUnidadeconvenio = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string NuProclicit {
            get { return nuProclicit; }
            set { nuProclicit = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string DtAnoproclicit {
            get { return dtAnoproclicit; }
            set { dtAnoproclicit = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string CdUnidadelicitacao {
            get { return cdUnidadelicitacao; }
            set { cdUnidadelicitacao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string NuProcdisplicit {
            get { return nuProcdisplicit; }
            set { nuProcdisplicit = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string DtAnoprocdisplicit {
            get { return dtAnoprocdisplicit; }
            set { dtAnoprocdisplicit = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string CdUnidadedispensa {
            get { return cdUnidadedispensa; }
            set { cdUnidadedispensa = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string CdObra {
            get { return cdObra; }
            set { cdObra = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string DtAnoobra {
            get { return dtAnoobra; }
            set { dtAnoobra = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string CdUnidadeobra {
            get { return cdUnidadeobra; }
            set { cdUnidadeobra = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public System.Nullable<int> CdEventopcasp {
            get { return cdEventopcasp; }
            set { cdEventopcasp = value; }
        }

        public System.Nullable<int> CdSubeventopcasp {
            get { return cdSubeventopcasp; }
            set { cdSubeventopcasp = value; }
        }

        public string DtAnomes {
            get { return dtAnomes; }
            set { dtAnomes = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public System.Nullable<double> VlContasapagar {
            get { return vlContasapagar; }
            set { vlContasapagar = value; }
        }

        public System.Nullable<double> VlRetido {
            get { return vlRetido; }
            set { vlRetido = value; }
        }

        public string CdBanco {
            get { return cdBanco; }
            set { cdBanco = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string CdAgencia {
            get { return cdAgencia; }
            set { cdAgencia = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string NuContacorrente {
            get { return nuContacorrente; }
            set { nuContacorrente = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string NuTipooperacao {
            get { return nuTipooperacao; }
            set { nuTipooperacao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// TableName is the cache name used by getBilhetePassagemEmpresa and by Atualizar.
        /// CollectionKey is the header key plus sq_bilhete, the column Atualizar sends when
        /// deleting or updating a ticket row.
        /// </summary>
        [PrimaryKey(TableName = "bilhete_passagem_empresa", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_contasApagar", "sq_bilhete" })]
        public System.Data.DataTable BilhetePassagemEmpresa {
            get { return bilhetepassagemempresa; }
            set { bilhetepassagemempresa = value; }
        }

        /// <summary>
        /// Same scheme for every child collection: the three header key columns first, then the
        /// child's own sequence column, here sq_diaria.
        /// </summary>
        [PrimaryKey(TableName = "diaria_empresa", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_contasApagar", "sq_diaria" })]
        public System.Data.DataTable DiariaEmpresa {
            get { return diariaempresa; }
            set { diariaempresa = value; }
        }

        [PrimaryKey(TableName = "doc_diverso_empresa", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_contasApagar", "sq_documento" })]
        public System.Data.DataTable DocDiversoEmpresa {
            get { return docdiversoempresa; }
            set { docdiversoempresa = value; }
        }

        [PrimaryKey(TableName = "evento_contas_apagar", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_contasApagar", "sq_evento" })]
        public System.Data.DataTable EventoContasApagar {
            get { return eventocontasapagar; }
            set { eventocontasapagar = value; }
        }

        [PrimaryKey(TableName = "folha_pag_empresa", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_contasApagar", "sq_folha" })]
        public System.Data.DataTable FolhaPagEmpresa {
            get { return folhapagempresa; }
            set { folhapagempresa = value; }
        }

        /// <summary>
        /// The last key column is written sq_notaFiscal here, while Atualizar reads the column as
        /// sq_notafiscal.
        /// </summary>
        [PrimaryKey(TableName = "nota_fiscal_empresa", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_contasApagar", "sq_notaFiscal" })]
        public System.Data.DataTable NotaFiscalEmpresa {
            get { return notafiscalempresa; }
            set { notafiscalempresa = value; }
        }

        [PrimaryKey(TableName = "recibo_empresa", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_contasApagar", "sq_recibo" })]
        public System.Data.DataTable ReciboEmpresa {
            get { return reciboempresa; }
            set { reciboempresa = value; }
        }

        [PrimaryKey(TableName = "repasse_recurso_empresa", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_contasApagar", "sq_repasse" })]
        public System.Data.DataTable RepasseRecursoEmpresa {
            get { return repasserecursoempresa; }
            set { repasserecursoempresa = value; }
        }

        [PrimaryKey(TableName = "retencao_empresa", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_contasApagar", "sq_retencao" })]
        public System.Data.DataTable RetencaoEmpresa {
            get { return retencaoempresa; }
            set { retencaoempresa = value; }
        }

        /// <summary>
        /// Not stored: every read runs pd_ObterValorPagoContasAPagar through getVlPago on a new
        /// clsAcessoDados, so the value reflects the database at the moment of the read.
        /// </summary>
        public double VlPago {
            get { return getVlPago(); }
        }

        /// <summary>
        /// Builds a Log around this object and records the event; callers run it only after their
        /// procedures returned.
        /// </summary>
        private void GravarLogEvento(Evento evento) {
            Log log = new Log(this);
            log.Gravar(evento);
        }
             
        public void Inserir() {
            // default(clsAcessoDados.Conexao) is the enum member whose value is 0, so the
            // connection kind is whichever member has that value.
            clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try {
                D.IniciarTransacao();                
                // Handlers run after IniciarTransacao with the same D, so work they do shares this
                // insert's span; a handler exception aborts the insert.
                if (this.AntesDeInserir != null) this.AntesDeInserir(D, this);

                // Removes parameters left by a handler or an earlier call, so pi_Contas_apagar
                // receives only the header parameters below.
                D.Parametros.Clear();
                // The generated header sequence comes back through this output parameter; Size 4
                // matches an int.
                D._ixvivexAddParametro("@sq_contasapagar",SqlDbType.Int,ParameterDirection.Output);
                D.Parametros["@sq_contasapagar"].Size = 4;

				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj );
 				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno );
 				D._ixvivexAddParametro("@nu_contasapagar", SqlDbType.Int, this.nuContasapagar );
 				D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, this.dtEmissao );
 				D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, this.nuCnpjcpffornecredor );
 				D._ixvivexAddParametro("@cd_centrocusto", SqlDbType.Int, this.cdCentrocusto );
 				D._ixvivexAddParametro("@ds_historico", SqlDbType.VarChar, this.dsHistorico );
 				D._ixvivexAddParametro("@tp_documento", SqlDbType.VarChar, this.tpDocumento );
 				D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf );
 				D._ixvivexAddParametro("@cd_baselegal", SqlDbType.VarChar, this.cdBaselegal );
 				D._ixvivexAddParametro("@cd_modalidade", SqlDbType.VarChar, this.cdModalidade );
 				D._ixvivexAddParametro("@nu_contrato", SqlDbType.VarChar, this.nuContrato );
 				D._ixvivexAddParametro("@dt_anocontrato", SqlDbType.VarChar, this.dtAnocontrato );
 				D._ixvivexAddParametro("@cd_unidadecontrato", SqlDbType.VarChar, this.cdUnidadecontrato );
 				D._ixvivexAddParametro("@nu_convenio", SqlDbType.VarChar, this.nuConvenio );
 				D._ixvivexAddParametro("@dt_anoconvenio", SqlDbType.VarChar, this.dtAnoconvenio );
 				D._ixvivexAddParametro("@cd_unidadeconvenio", SqlDbType.VarChar, this.cdUnidadeconvenio );
 				D._ixvivexAddParametro("@nu_proclicit", SqlDbType.VarChar, this.nuProclicit );
 				D._ixvivexAddParametro("@dt_anoproclicit", SqlDbType.VarChar, this.dtAnoproclicit );
 				D._ixvivexAddParametro("@cd_unidadelicitacao", SqlDbType.VarChar, this.cdUnidadelicitacao );
 				D._ixvivexAddParametro("@nu_procdisplicit", SqlDbType.VarChar, this.nuProcdisplicit );
 				D._ixvivexAddParametro("@dt_anoprocdisplicit", SqlDbType.VarChar, this.dtAnoprocdisplicit );
 				D._ixvivexAddParametro("@cd_unidadedispensa", SqlDbType.VarChar, this.cdUnidadedispensa );
 				D._ixvivexAddParametro("@cd_obra", SqlDbType.VarChar, this.cdObra );
 				D._ixvivexAddParametro("@dt_anoobra", SqlDbType.VarChar, this.dtAnoobra );
 				D._ixvivexAddParametro("@cd_unidadeobra", SqlDbType.VarChar, this.cdUnidadeobra );
 				D._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, this.cdEventopcasp );
 				D._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, this.cdSubeventopcasp );
 				D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes );
 				D._ixvivexAddParametro("@vl_contasapagar", SqlDbType.Float, this.vlContasapagar );
 				D._ixvivexAddParametro("@vl_retido", SqlDbType.Float, this.vlRetido );
 				D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, this.cdBanco );
 				D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, this.cdAgencia );
 				D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, this.nuContacorrente );
 				// nu_tipooperacao is the only header field sent as Char; every other text field
 				// goes as VarChar.
 				D._ixvivexAddParametro("@nu_tipooperacao", SqlDbType.Char, this.nuTipooperacao );
 
				D._ixvivexExecProcedure("dbo.pi_Contas_apagar");

                // The new key is stored before any child insert, because every child row below
                // sends this.sqContasapagar as its parent key.
                this.sqContasapagar = Convert.ToInt32(D.Parametros["@sq_contasapagar"].Value.ToString());


				// Each child block runs only when its table was assigned; an assigned but empty
				// table sends nothing.
				if ( this.BilhetePassagemEmpresa != null ) {
                    for (int y=0; y<this.BilhetePassagemEmpresa.Rows.Count; y++){
                        D.Parametros.Clear();
						// Parent key values come from this object, not from the row, so each child
						// row is tied to the header just inserted whatever its own key cells hold.
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
						D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
						// Row cells are passed as objects, so a DBNull cell reaches the procedure
						// as it is; a column name missing from the table makes the DataRow indexer
						// throw ArgumentException.
						D._ixvivexAddParametro("@nu_bilhete", SqlDbType.VarChar, this.BilhetePassagemEmpresa.Rows[y]["nu_bilhete"]);
						D._ixvivexAddParametro("@nu_cpfbeneficiario", SqlDbType.VarChar, this.BilhetePassagemEmpresa.Rows[y]["nu_cpfbeneficiario"]);
						D._ixvivexAddParametro("@nm_beneficiario", SqlDbType.VarChar, this.BilhetePassagemEmpresa.Rows[y]["nm_beneficiario"]);
						D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, this.BilhetePassagemEmpresa.Rows[y]["dt_emissao"]);
						D._ixvivexAddParametro("@nm_destinoviagem", SqlDbType.VarChar, this.BilhetePassagemEmpresa.Rows[y]["nm_destinoviagem"]);
						D._ixvivexAddParametro("@dt_saida", SqlDbType.DateTime, this.BilhetePassagemEmpresa.Rows[y]["dt_saida"]);
						D._ixvivexAddParametro("@dt_chegada", SqlDbType.DateTime, this.BilhetePassagemEmpresa.Rows[y]["dt_chegada"]);
						D._ixvivexAddParametro("@vl_bilhete", SqlDbType.Float, this.BilhetePassagemEmpresa.Rows[y]["vl_bilhete"]);
						// No sq_bilhete is sent; the child sequence is left to the procedure. The
						// same holds for every child insert below.
						D._ixvivexExecProcedure("dbo.pi_contas_apagar_bilhete_passagem_empresa");
					}
				}
   
				// Daily-allowance rows: one pi_contas_apagar_diaria_empresa call per row, after
				// the ticket rows.
				if ( this.DiariaEmpresa != null ) {
                    for (int d=0; d<this.DiariaEmpresa.Rows.Count; d++){
                        D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
						D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
						D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.DiariaEmpresa.Rows[d]["nu_cpffunc"]);
						D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.DiariaEmpresa.Rows[d]["nu_matricula"]);
						D._ixvivexAddParametro("@nm_destinoviagem", SqlDbType.VarChar, this.DiariaEmpresa.Rows[d]["nm_destinoviagem"]);
						D._ixvivexAddParametro("@dt_saida", SqlDbType.DateTime, this.DiariaEmpresa.Rows[d]["dt_saida"]);
						D._ixvivexAddParametro("@dt_retorno", SqlDbType.DateTime, this.DiariaEmpresa.Rows[d]["dt_retorno"]);
						// qt_diaria is sent as Real, the single-precision type, while the money
						// values go as Float.
						D._ixvivexAddParametro("@qt_diaria", SqlDbType.Real, this.DiariaEmpresa.Rows[d]["qt_diaria"]);
						D._ixvivexAddParametro("@vl_diaria", SqlDbType.Float, this.DiariaEmpresa.Rows[d]["vl_diaria"]);
						D._ixvivexExecProcedure("dbo.pi_contas_apagar_diaria_empresa");
					}
				}
   
				if ( this.DocDiversoEmpresa != null ) {
                    for (int o=0; o<this.DocDiversoEmpresa.Rows.Count; o++){
                        D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
						D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
						D._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, this.DocDiversoEmpresa.Rows[o]["nu_documento"]);
						D._ixvivexAddParametro("@nm_documento", SqlDbType.VarChar, this.DocDiversoEmpresa.Rows[o]["nm_documento"]);
						D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, this.DocDiversoEmpresa.Rows[o]["dt_emissao"]);
						D._ixvivexAddParametro("@vl_documento", SqlDbType.Float, this.DocDiversoEmpresa.Rows[o]["vl_documento"]);
						D._ixvivexExecProcedure("dbo.pi_contas_apagar_doc_diverso_empresa");
					}
				}
   
				// Accounting-event rows carry their own event and sub-event codes besides the
				// header's cdEventopcasp and cdSubeventopcasp.
				if ( this.EventoContasApagar != null ) {
                    for (int r=0; r<this.EventoContasApagar.Rows.Count; r++){
                        D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
						D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
						D._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, this.EventoContasApagar.Rows[r]["cd_eventopcasp"]);
						D._ixvivexAddParametro("@cd_contadebitada", SqlDbType.VarChar, this.EventoContasApagar.Rows[r]["cd_contadebitada"]);
						D._ixvivexAddParametro("@cd_contacreditada", SqlDbType.VarChar, this.EventoContasApagar.Rows[r]["cd_contacreditada"]);
						D._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, this.EventoContasApagar.Rows[r]["cd_subeventopcasp"]);
						D._ixvivexAddParametro("@vl_evento", SqlDbType.Float, this.EventoContasApagar.Rows[r]["vl_evento"]);
						D._ixvivexExecProcedure("dbo.pi_contas_apagar_evento_contas_apagar");
					}
				}
   
				// Payroll rows send reference year and month as text, together with the payroll
				// value.
				if ( this.FolhaPagEmpresa != null ) {
                    for (int a=0; a<this.FolhaPagEmpresa.Rows.Count; a++){
                        D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
						D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
						D._ixvivexAddParametro("@dt_anoreferencia", SqlDbType.VarChar, this.FolhaPagEmpresa.Rows[a]["dt_anoreferencia"]);
						D._ixvivexAddParametro("@dt_mesreferencia", SqlDbType.VarChar, this.FolhaPagEmpresa.Rows[a]["dt_mesreferencia"]);
						D._ixvivexAddParametro("@vl_folha", SqlDbType.Float, this.FolhaPagEmpresa.Rows[a]["vl_folha"]);
						D._ixvivexExecProcedure("dbo.pi_contas_apagar_folha_pag_empresa");
					}
				}
   
				// Invoice rows carry their own sg_uf and dt_emissao, separate from the header
				// fields of the same name.
				if ( this.NotaFiscalEmpresa != null ) {
                    for (int g=0; g<this.NotaFiscalEmpresa.Rows.Count; g++){
                        D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
						D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
						D._ixvivexAddParametro("@nu_notafiscal", SqlDbType.VarChar, this.NotaFiscalEmpresa.Rows[g]["nu_notafiscal"]);
						D._ixvivexAddParametro("@nu_serie", SqlDbType.VarChar, this.NotaFiscalEmpresa.Rows[g]["nu_serie"]);
						D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.NotaFiscalEmpresa.Rows[g]["sg_uf"]);
						D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, this.NotaFiscalEmpresa.Rows[g]["dt_emissao"]);
						D._ixvivexAddParametro("@vl_notafiscal", SqlDbType.Float, this.NotaFiscalEmpresa.Rows[g]["vl_notafiscal"]);
						D._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, this.NotaFiscalEmpresa.Rows[g]["dt_validade"]);
						D._ixvivexExecProcedure("dbo.pi_contas_apagar_nota_fiscal_empresa");
					}
				}
   
				if ( this.ReciboEmpresa != null ) {
                    for (int j=0; j<this.ReciboEmpresa.Rows.Count; j++){
                        D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
						D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
						D._ixvivexAddParametro("@nu_recibo", SqlDbType.VarChar, this.ReciboEmpresa.Rows[j]["nu_recibo"]);
						D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, this.ReciboEmpresa.Rows[j]["dt_emissao"]);
						D._ixvivexAddParametro("@vl_recibo", SqlDbType.Float, this.ReciboEmpresa.Rows[j]["vl_recibo"]);
						D._ixvivexExecProcedure("dbo.pi_contas_apagar_recibo_empresa");
					}
				}
   
				if ( this.RepasseRecursoEmpresa != null ) {
                    for (int x=0; x<this.RepasseRecursoEmpresa.Rows.Count; x++){
                        D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
						D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
						D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, this.RepasseRecursoEmpresa.Rows[x]["cd_banco"]);
						D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, this.RepasseRecursoEmpresa.Rows[x]["cd_agencia"]);
						D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, this.RepasseRecursoEmpresa.Rows[x]["nu_contacorrente"]);
						D._ixvivexAddParametro("@vl_repasse", SqlDbType.Float, this.RepasseRecursoEmpresa.Rows[x]["vl_repasse"]);
						D._ixvivexExecProcedure("dbo.pi_contas_apagar_repasse_recurso_empresa");
					}
				}
   
				// Retention rows send only the amount and the accounting account besides the
				// parent key.
				if ( this.RetencaoEmpresa != null ) {
                    for (int c=0; c<this.RetencaoEmpresa.Rows.Count; c++){
                        D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
						D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
						D._ixvivexAddParametro("@vl_retencao", SqlDbType.Float, this.RetencaoEmpresa.Rows[c]["vl_retencao"]);
						D._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, this.RetencaoEmpresa.Rows[c]["cd_contacontabil"]);
						D._ixvivexExecProcedure("dbo.pi_contas_apagar_retencao_empresa");
					}
				}
   
                // Raised after all nine child blocks, so handlers see the complete insert, still
                // before FinalizarTransacao.
                if (this.DepoisDeInserir != null) this.DepoisDeInserir(D, this);

				// Reached only if every header and child call succeeded. The Criacao log runs
				// afterwards, so a logging failure is still rethrown even though
				// FinalizarTransacao already ran.
				D.FinalizarTransacao(); 
				this.GravarLogEvento(Evento.Criacao);
            }   
            catch (Exception Ex) { 
                // Rethrows a fresh Exception with only the message; the original type and stack
                // trace are not passed on.
                throw new Exception(Ex.Message);
            }
            finally{
                // Runs on every exit, including for a caller-supplied AcessoDados.
                D.FecharConexao();
            }
        }   
        
        public void Atualizar() {
            // Same choice of data object as Inserir; no events are raised on update.
            clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try {             
                // Unlike Inserir, parameters are not cleared before the header ones are added, so
                // anything already on a supplied AcessoDados is sent with pa_Contas_apagar.
                D.IniciarTransacao();                

				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
				// The header is addressed by the current key fields; Atualizar never assigns
				// sqContasapagar.
				D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
				D._ixvivexAddParametro("@nu_contasapagar", SqlDbType.Int, this.nuContasapagar);
				D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, this.dtEmissao);
				D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, this.nuCnpjcpffornecredor);
				D._ixvivexAddParametro("@cd_centrocusto", SqlDbType.Int, this.cdCentrocusto);
				D._ixvivexAddParametro("@ds_historico", SqlDbType.VarChar, this.dsHistorico);
				D._ixvivexAddParametro("@tp_documento", SqlDbType.VarChar, this.tpDocumento);
				D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
				D._ixvivexAddParametro("@cd_baselegal", SqlDbType.VarChar, this.cdBaselegal);
				D._ixvivexAddParametro("@cd_modalidade", SqlDbType.VarChar, this.cdModalidade);
				D._ixvivexAddParametro("@nu_contrato", SqlDbType.VarChar, this.nuContrato);
				D._ixvivexAddParametro("@dt_anocontrato", SqlDbType.VarChar, this.dtAnocontrato);
				D._ixvivexAddParametro("@cd_unidadecontrato", SqlDbType.VarChar, this.cdUnidadecontrato);
				D._ixvivexAddParametro("@nu_convenio", SqlDbType.VarChar, this.nuConvenio);
				D._ixvivexAddParametro("@dt_anoconvenio", SqlDbType.VarChar, this.dtAnoconvenio);
				D._ixvivexAddParametro("@cd_unidadeconvenio", SqlDbType.VarChar, this.cdUnidadeconvenio);
				D._ixvivexAddParametro("@nu_proclicit", SqlDbType.VarChar, this.nuProclicit);
				D._ixvivexAddParametro("@dt_anoproclicit", SqlDbType.VarChar, this.dtAnoproclicit);
				D._ixvivexAddParametro("@cd_unidadelicitacao", SqlDbType.VarChar, this.cdUnidadelicitacao);
				D._ixvivexAddParametro("@nu_procdisplicit", SqlDbType.VarChar, this.nuProcdisplicit);
				D._ixvivexAddParametro("@dt_anoprocdisplicit", SqlDbType.VarChar, this.dtAnoprocdisplicit);
				D._ixvivexAddParametro("@cd_unidadedispensa", SqlDbType.VarChar, this.cdUnidadedispensa);
				D._ixvivexAddParametro("@cd_obra", SqlDbType.VarChar, this.cdObra);
				D._ixvivexAddParametro("@dt_anoobra", SqlDbType.VarChar, this.dtAnoobra);
				D._ixvivexAddParametro("@cd_unidadeobra", SqlDbType.VarChar, this.cdUnidadeobra);
				D._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, this.cdEventopcasp);
				D._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, this.cdSubeventopcasp);
				D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
				D._ixvivexAddParametro("@vl_contasapagar", SqlDbType.Float, this.vlContasapagar);
				D._ixvivexAddParametro("@vl_retido", SqlDbType.Float, this.vlRetido);
				D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, this.cdBanco);
				D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, this.cdAgencia);
				D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, this.nuContacorrente);
				D._ixvivexAddParametro("@nu_tipooperacao", SqlDbType.Char, this.nuTipooperacao);
				D._ixvivexExecProcedure("dbo.pa_Contas_apagar");


				// Skipped when the table is null, so child rows are edited only for the
				// collections the caller set.
				if ( this.BilhetePassagemEmpresa != null ) {
					// The baseline is whatever the cache returns for bilhete_passagem_empresa, the
					// name under which getBilhetePassagemEmpresa stores its rows. Compare splits
					// the difference into RemovedRows, ChangedRows and InsertedRows.
					DifferenceTable diff = (DifferenceTable.Compare<ContasApagar>(Tauro.CacheDataTable.Instance.getCacheTable("bilhete_passagem_empresa"), this.BilhetePassagemEmpresa));

					// Deletes run first, then updates, then inserts. Delete and update keys are
					// read from the diff rows themselves, not from this object.
					for (int y=0; y<diff.RemovedRows.Rows.Count; y++){
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.RemovedRows.Rows[y]["nu_cnpj"]);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.RemovedRows.Rows[y]["dt_ano"]);
						D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, diff.RemovedRows.Rows[y]["sq_contasapagar"]);
						D._ixvivexAddParametro("@sq_bilhete", SqlDbType.Int, diff.RemovedRows.Rows[y]["sq_bilhete"]);
						D._ixvivexExecProcedure("dbo.pe_contas_apagar_bilhete_passagem_empresa");
					}

					// Updates send the row's four key values, sq_bilhete included, plus every data
					// column. If the diff lists sq_bilhete 2 as removed, 1 as changed and one
					// inserted row, the calls are pe_ for 2, pa_ for 1, then pi_ with no sequence.
					for (int y=0; y<diff.ChangedRows.Rows.Count; y++){
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.ChangedRows.Rows[y]["nu_cnpj"]);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.ChangedRows.Rows[y]["dt_ano"]);
						D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, diff.ChangedRows.Rows[y]["sq_contasapagar"]);
						D._ixvivexAddParametro("@sq_bilhete", SqlDbType.Int, diff.ChangedRows.Rows[y]["sq_bilhete"]);
						D._ixvivexAddParametro("@nu_bilhete", SqlDbType.VarChar, diff.ChangedRows.Rows[y]["nu_bilhete"]);
						D._ixvivexAddParametro("@nu_cpfbeneficiario", SqlDbType.VarChar, diff.ChangedRows.Rows[y]["nu_cpfbeneficiario"]);
						D._ixvivexAddParametro("@nm_beneficiario", SqlDbType.VarChar, diff.ChangedRows.Rows[y]["nm_beneficiario"]);
						D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, diff.ChangedRows.Rows[y]["dt_emissao"]);
						D._ixvivexAddParametro("@nm_destinoviagem", SqlDbType.VarChar, diff.ChangedRows.Rows[y]["nm_destinoviagem"]);
						D._ixvivexAddParametro("@dt_saida", SqlDbType.DateTime, diff.ChangedRows.Rows[y]["dt_saida"]);
						D._ixvivexAddParametro("@dt_chegada", SqlDbType.DateTime, diff.ChangedRows.Rows[y]["dt_chegada"]);
						D._ixvivexAddParametro("@vl_bilhete", SqlDbType.Float, diff.ChangedRows.Rows[y]["vl_bilhete"]);
						D._ixvivexExecProcedure("dbo.pa_contas_apagar_bilhete_passagem_empresa");
					}

					// New rows take the header key from this object and, as in Inserir, send no
					// sq_bilhete.
					for (int y=0; y<diff.InsertedRows.Rows.Count; y++){
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
						D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
						D._ixvivexAddParametro("@nu_bilhete", SqlDbType.VarChar, diff.InsertedRows.Rows[y]["nu_bilhete"]);
						D._ixvivexAddParametro("@nu_cpfbeneficiario", SqlDbType.VarChar, diff.InsertedRows.Rows[y]["nu_cpfbeneficiario"]);
						D._ixvivexAddParametro("@nm_beneficiario", SqlDbType.VarChar, diff.InsertedRows.Rows[y]["nm_beneficiario"]);
						D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, diff.InsertedRows.Rows[y]["dt_emissao"]);
						D._ixvivexAddParametro("@nm_destinoviagem", SqlDbType.VarChar, diff.InsertedRows.Rows[y]["nm_destinoviagem"]);
						D._ixvivexAddParametro("@dt_saida", SqlDbType.DateTime, diff.InsertedRows.Rows[y]["dt_saida"]);
						D._ixvivexAddParametro("@dt_chegada", SqlDbType.DateTime, diff.InsertedRows.Rows[y]["dt_chegada"]);
						D._ixvivexAddParametro("@vl_bilhete", SqlDbType.Float, diff.InsertedRows.Rows[y]["vl_bilhete"]);
						D._ixvivexExecProcedure("dbo.pi_contas_apagar_bilhete_passagem_empresa");
					}
				}
   
				if ( this.DiariaEmpresa != null ) {
					// Same three-step pattern for daily allowances, with sq_diaria as the child
					// key and the diaria_empresa cache entry as the baseline.
					DifferenceTable diff = (DifferenceTable.Compare<ContasApagar>(Tauro.CacheDataTable.Instance.getCacheTable("diaria_empresa"), this.DiariaEmpresa));

					for (int d=0; d<diff.RemovedRows.Rows.Count; d++){
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.RemovedRows.Rows[d]["nu_cnpj"]);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.RemovedRows.Rows[d]["dt_ano"]);
						D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, diff.RemovedRows.Rows[d]["sq_contasapagar"]);
						D._ixvivexAddParametro("@sq_diaria", SqlDbType.Int, diff.RemovedRows.Rows[d]["sq_diaria"]);
						D._ixvivexExecProcedure("dbo.pe_contas_apagar_diaria_empresa");
					}

					for (int d=0; d<diff.ChangedRows.Rows.Count; d++){
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.ChangedRows.Rows[d]["nu_cnpj"]);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.ChangedRows.Rows[d]["dt_ano"]);
						D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, diff.ChangedRows.Rows[d]["sq_contasapagar"]);
						D._ixvivexAddParametro("@sq_diaria", SqlDbType.Int, diff.ChangedRows.Rows[d]["sq_diaria"]);
						D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, diff.ChangedRows.Rows[d]["nu_cpffunc"]);
						D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, diff.ChangedRows.Rows[d]["nu_matricula"]);
						D._ixvivexAddParametro("@nm_destinoviagem", SqlDbType.VarChar, diff.ChangedRows.Rows[d]["nm_destinoviagem"]);
						D._ixvivexAddParametro("@dt_saida", SqlDbType.DateTime, diff.ChangedRows.Rows[d]["dt_saida"]);
						D._ixvivexAddParametro("@dt_retorno", SqlDbType.DateTime, diff.ChangedRows.Rows[d]["dt_retorno"]);
						// qt_diaria again goes as Real, as in Inserir.
						D._ixvivexAddParametro("@qt_diaria", SqlDbType.Real, diff.ChangedRows.Rows[d]["qt_diaria"]);
						D._ixvivexAddParametro("@vl_diaria", SqlDbType.Float, diff.ChangedRows.Rows[d]["vl_diaria"]);
						D._ixvivexExecProcedure("dbo.pa_contas_apagar_diaria_empresa");
					}

					for (int d=0; d<diff.InsertedRows.Rows.Count; d++){
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
						D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
						D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, diff.InsertedRows.Rows[d]["nu_cpffunc"]);
						D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, diff.InsertedRows.Rows[d]["nu_matricula"]);
						D._ixvivexAddParametro("@nm_destinoviagem", SqlDbType.VarChar, diff.InsertedRows.Rows[d]["nm_destinoviagem"]);
						D._ixvivexAddParametro("@dt_saida", SqlDbType.DateTime, diff.InsertedRows.Rows[d]["dt_saida"]);
						D._ixvivexAddParametro("@dt_retorno", SqlDbType.DateTime, diff.InsertedRows.Rows[d]["dt_retorno"]);
						D._ixvivexAddParametro("@qt_diaria", SqlDbType.Real, diff.InsertedRows.Rows[d]["qt_diaria"]);
						D._ixvivexAddParametro("@vl_diaria", SqlDbType.Float, diff.InsertedRows.Rows[d]["vl_diaria"]);
						D._ixvivexExecProcedure("dbo.pi_contas_apagar_diaria_empresa");
					}
				}
   
				if ( this.DocDiversoEmpresa != null ) {
					// Same pattern for miscellaneous documents, keyed by sq_documento against the
					// doc_diverso_empresa cache entry.
					DifferenceTable diff = (DifferenceTable.Compare<ContasApagar>(Tauro.CacheDataTable.Instance.getCacheTable("doc_diverso_empresa"), this.DocDiversoEmpresa));

					for (int o=0; o<diff.RemovedRows.Rows.Count; o++){
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.RemovedRows.Rows[o]["nu_cnpj"]);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.RemovedRows.Rows[o]["dt_ano"]);
						D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, diff.RemovedRows.Rows[o]["sq_contasapagar"]);
						D._ixvivexAddParametro("@sq_documento", SqlDbType.Int, diff.RemovedRows.Rows[o]["sq_documento"]);
						D._ixvivexExecProcedure("dbo.pe_contas_apagar_doc_diverso_empresa");
					}

					for (int o=0; o<diff.ChangedRows.Rows.Count; o++){
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.ChangedRows.Rows[o]["nu_cnpj"]);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.ChangedRows.Rows[o]["dt_ano"]);
						D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, diff.ChangedRows.Rows[o]["sq_contasapagar"]);
						D._ixvivexAddParametro("@sq_documento", SqlDbType.Int, diff.ChangedRows.Rows[o]["sq_documento"]);
						D._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, diff.ChangedRows.Rows[o]["nu_documento"]);
						D._ixvivexAddParametro("@nm_documento", SqlDbType.VarChar, diff.ChangedRows.Rows[o]["nm_documento"]);
						D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, diff.ChangedRows.Rows[o]["dt_emissao"]);
						D._ixvivexAddParametro("@vl_documento", SqlDbType.Float, diff.ChangedRows.Rows[o]["vl_documento"]);
						D._ixvivexExecProcedure("dbo.pa_contas_apagar_doc_diverso_empresa");
					}

					for (int o=0; o<diff.InsertedRows.Rows.Count; o++){
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
						D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
						D._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, diff.InsertedRows.Rows[o]["nu_documento"]);
						D._ixvivexAddParametro("@nm_documento", SqlDbType.VarChar, diff.InsertedRows.Rows[o]["nm_documento"]);
						D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, diff.InsertedRows.Rows[o]["dt_emissao"]);
						D._ixvivexAddParametro("@vl_documento", SqlDbType.Float, diff.InsertedRows.Rows[o]["vl_documento"]);
						D._ixvivexExecProcedure("dbo.pi_contas_apagar_doc_diverso_empresa");
					}
				}
   
				if ( this.EventoContasApagar != null ) {
					// Same pattern for accounting events, keyed by sq_evento against the
					// evento_contas_apagar cache entry.
					DifferenceTable diff = (DifferenceTable.Compare<ContasApagar>(Tauro.CacheDataTable.Instance.getCacheTable("evento_contas_apagar"), this.EventoContasApagar));

					for (int r=0; r<diff.RemovedRows.Rows.Count; r++){
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.RemovedRows.Rows[r]["nu_cnpj"]);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.RemovedRows.Rows[r]["dt_ano"]);
						D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, diff.RemovedRows.Rows[r]["sq_contasapagar"]);
						D._ixvivexAddParametro("@sq_evento", SqlDbType.Int, diff.RemovedRows.Rows[r]["sq_evento"]);
						D._ixvivexExecProcedure("dbo.pe_contas_apagar_evento_contas_apagar");
					}

					for (int r=0; r<diff.ChangedRows.Rows.Count; r++){
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.ChangedRows.Rows[r]["nu_cnpj"]);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.ChangedRows.Rows[r]["dt_ano"]);
						D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, diff.ChangedRows.Rows[r]["sq_contasapagar"]);
						D._ixvivexAddParametro("@sq_evento", SqlDbType.Int, diff.ChangedRows.Rows[r]["sq_evento"]);
						D._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, diff.ChangedRows.Rows[r]["cd_eventopcasp"]);
						D._ixvivexAddParametro("@cd_contadebitada", SqlDbType.VarChar, diff.ChangedRows.Rows[r]["cd_contadebitada"]);
						D._ixvivexAddParametro("@cd_contacreditada", SqlDbType.VarChar, diff.ChangedRows.Rows[r]["cd_contacreditada"]);
						D._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, diff.ChangedRows.Rows[r]["cd_subeventopcasp"]);
						D._ixvivexAddParametro("@vl_evento", SqlDbType.Float, diff.ChangedRows.Rows[r]["vl_evento"]);
						D._ixvivexExecProcedure("dbo.pa_contas_apagar_evento_contas_apagar");
					}

					for (int r=0; r<diff.InsertedRows.Rows.Count; r++){
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
						D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
						D._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, diff.InsertedRows.Rows[r]["cd_eventopcasp"]);
						D._ixvivexAddParametro("@cd_contadebitada", SqlDbType.VarChar, diff.InsertedRows.Rows[r]["cd_contadebitada"]);
						D._ixvivexAddParametro("@cd_contacreditada", SqlDbType.VarChar, diff.InsertedRows.Rows[r]["cd_contacreditada"]);
						D._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, diff.InsertedRows.Rows[r]["cd_subeventopcasp"]);
						D._ixvivexAddParametro("@vl_evento", SqlDbType.Float, diff.InsertedRows.Rows[r]["vl_evento"]);
						D._ixvivexExecProcedure("dbo.pi_contas_apagar_evento_contas_apagar");
					}
				}
   
				if ( this.FolhaPagEmpresa != null ) {
					// Same pattern for payroll rows, keyed by sq_folha against the
					// folha_pag_empresa cache entry.
					DifferenceTable diff = (DifferenceTable.Compare<ContasApagar>(Tauro.CacheDataTable.Instance.getCacheTable("folha_pag_empresa"), this.FolhaPagEmpresa));

					for (int a=0; a<diff.RemovedRows.Rows.Count; a++){
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.RemovedRows.Rows[a]["nu_cnpj"]);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.RemovedRows.Rows[a]["dt_ano"]);
						D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, diff.RemovedRows.Rows[a]["sq_contasapagar"]);
						D._ixvivexAddParametro("@sq_folha", SqlDbType.Int, diff.RemovedRows.Rows[a]["sq_folha"]);
						D._ixvivexExecProcedure("dbo.pe_contas_apagar_folha_pag_empresa");
					}

					for (int a=0; a<diff.ChangedRows.Rows.Count; a++){
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.ChangedRows.Rows[a]["nu_cnpj"]);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.ChangedRows.Rows[a]["dt_ano"]);
						D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, diff.ChangedRows.Rows[a]["sq_contasapagar"]);
						D._ixvivexAddParametro("@sq_folha", SqlDbType.Int, diff.ChangedRows.Rows[a]["sq_folha"]);
						D._ixvivexAddParametro("@dt_anoreferencia", SqlDbType.VarChar, diff.ChangedRows.Rows[a]["dt_anoreferencia"]);
						D._ixvivexAddParametro("@dt_mesreferencia", SqlDbType.VarChar, diff.ChangedRows.Rows[a]["dt_mesreferencia"]);
						D._ixvivexAddParametro("@vl_folha", SqlDbType.Float, diff.ChangedRows.Rows[a]["vl_folha"]);
						D._ixvivexExecProcedure("dbo.pa_contas_apagar_folha_pag_empresa");
					}

					for (int a=0; a<diff.InsertedRows.Rows.Count; a++){
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
						D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
						D._ixvivexAddParametro("@dt_anoreferencia", SqlDbType.VarChar, diff.InsertedRows.Rows[a]["dt_anoreferencia"]);
						D._ixvivexAddParametro("@dt_mesreferencia", SqlDbType.VarChar, diff.InsertedRows.Rows[a]["dt_mesreferencia"]);
						D._ixvivexAddParametro("@vl_folha", SqlDbType.Float, diff.InsertedRows.Rows[a]["vl_folha"]);
						D._ixvivexExecProcedure("dbo.pi_contas_apagar_folha_pag_empresa");
					}
				}
   
				if ( this.NotaFiscalEmpresa != null ) {
					// Same pattern for invoices; the child key is read from the diff rows as
					// sq_notafiscal.
					DifferenceTable diff = (DifferenceTable.Compare<ContasApagar>(Tauro.CacheDataTable.Instance.getCacheTable("nota_fiscal_empresa"), this.NotaFiscalEmpresa));

					for (int g=0; g<diff.RemovedRows.Rows.Count; g++){
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.RemovedRows.Rows[g]["nu_cnpj"]);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.RemovedRows.Rows[g]["dt_ano"]);
						D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, diff.RemovedRows.Rows[g]["sq_contasapagar"]);
						D._ixvivexAddParametro("@sq_notafiscal", SqlDbType.Int, diff.RemovedRows.Rows[g]["sq_notafiscal"]);
						D._ixvivexExecProcedure("dbo.pe_contas_apagar_nota_fiscal_empresa");
					}

					for (int g=0; g<diff.ChangedRows.Rows.Count; g++){
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.ChangedRows.Rows[g]["nu_cnpj"]);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.ChangedRows.Rows[g]["dt_ano"]);
						D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, diff.ChangedRows.Rows[g]["sq_contasapagar"]);
						D._ixvivexAddParametro("@sq_notafiscal", SqlDbType.Int, diff.ChangedRows.Rows[g]["sq_notafiscal"]);
						D._ixvivexAddParametro("@nu_notafiscal", SqlDbType.VarChar, diff.ChangedRows.Rows[g]["nu_notafiscal"]);
						D._ixvivexAddParametro("@nu_serie", SqlDbType.VarChar, diff.ChangedRows.Rows[g]["nu_serie"]);
						D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, diff.ChangedRows.Rows[g]["sg_uf"]);
						D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, diff.ChangedRows.Rows[g]["dt_emissao"]);
						D._ixvivexAddParametro("@vl_notafiscal", SqlDbType.Float, diff.ChangedRows.Rows[g]["vl_notafiscal"]);
						D._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, diff.ChangedRows.Rows[g]["dt_validade"]);
						D._ixvivexExecProcedure("dbo.pa_contas_apagar_nota_fiscal_empresa");
					}

					for (int g=0; g<diff.InsertedRows.Rows.Count; g++){
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
						D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
						D._ixvivexAddParametro("@nu_notafiscal", SqlDbType.VarChar, diff.InsertedRows.Rows[g]["nu_notafiscal"]);
						D._ixvivexAddParametro("@nu_serie", SqlDbType.VarChar, diff.InsertedRows.Rows[g]["nu_serie"]);
						D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, diff.InsertedRows.Rows[g]["sg_uf"]);
						D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, diff.InsertedRows.Rows[g]["dt_emissao"]);
						D._ixvivexAddParametro("@vl_notafiscal", SqlDbType.Float, diff.InsertedRows.Rows[g]["vl_notafiscal"]);
						D._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, diff.InsertedRows.Rows[g]["dt_validade"]);
						D._ixvivexExecProcedure("dbo.pi_contas_apagar_nota_fiscal_empresa");
					}
				}
   
				if ( this.ReciboEmpresa != null ) {
					// Same pattern for receipts, keyed by sq_recibo against the recibo_empresa
					// cache entry.
					DifferenceTable diff = (DifferenceTable.Compare<ContasApagar>(Tauro.CacheDataTable.Instance.getCacheTable("recibo_empresa"), this.ReciboEmpresa));

					for (int j=0; j<diff.RemovedRows.Rows.Count; j++){
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.RemovedRows.Rows[j]["nu_cnpj"]);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.RemovedRows.Rows[j]["dt_ano"]);
						D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, diff.RemovedRows.Rows[j]["sq_contasapagar"]);
						D._ixvivexAddParametro("@sq_recibo", SqlDbType.Int, diff.RemovedRows.Rows[j]["sq_recibo"]);
						D._ixvivexExecProcedure("dbo.pe_contas_apagar_recibo_empresa");
					}

					for (int j=0; j<diff.ChangedRows.Rows.Count; j++){
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.ChangedRows.Rows[j]["nu_cnpj"]);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.ChangedRows.Rows[j]["dt_ano"]);
						D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, diff.ChangedRows.Rows[j]["sq_contasapagar"]);
						D._ixvivexAddParametro("@sq_recibo", SqlDbType.Int, diff.ChangedRows.Rows[j]["sq_recibo"]);
						D._ixvivexAddParametro("@nu_recibo", SqlDbType.VarChar, diff.ChangedRows.Rows[j]["nu_recibo"]);
						D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, diff.ChangedRows.Rows[j]["dt_emissao"]);
						D._ixvivexAddParametro("@vl_recibo", SqlDbType.Float, diff.ChangedRows.Rows[j]["vl_recibo"]);
						D._ixvivexExecProcedure("dbo.pa_contas_apagar_recibo_empresa");
					}

					for (int j=0; j<diff.InsertedRows.Rows.Count; j++){
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
						D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
						D._ixvivexAddParametro("@nu_recibo", SqlDbType.VarChar, diff.InsertedRows.Rows[j]["nu_recibo"]);
						D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, diff.InsertedRows.Rows[j]["dt_emissao"]);
						D._ixvivexAddParametro("@vl_recibo", SqlDbType.Float, diff.InsertedRows.Rows[j]["vl_recibo"]);
						D._ixvivexExecProcedure("dbo.pi_contas_apagar_recibo_empresa");
					}
				}
   
				if ( this.RepasseRecursoEmpresa != null ) {
					// Same pattern for transfers, keyed by sq_repasse; bank, branch and account
					// here are the row's own values, not the header's.
					DifferenceTable diff = (DifferenceTable.Compare<ContasApagar>(Tauro.CacheDataTable.Instance.getCacheTable("repasse_recurso_empresa"), this.RepasseRecursoEmpresa));

					for (int x=0; x<diff.RemovedRows.Rows.Count; x++){
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.RemovedRows.Rows[x]["nu_cnpj"]);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.RemovedRows.Rows[x]["dt_ano"]);
						D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, diff.RemovedRows.Rows[x]["sq_contasapagar"]);
						D._ixvivexAddParametro("@sq_repasse", SqlDbType.Int, diff.RemovedRows.Rows[x]["sq_repasse"]);
						D._ixvivexExecProcedure("dbo.pe_contas_apagar_repasse_recurso_empresa");
					}

					for (int x=0; x<diff.ChangedRows.Rows.Count; x++){
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.ChangedRows.Rows[x]["nu_cnpj"]);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.ChangedRows.Rows[x]["dt_ano"]);
						D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, diff.ChangedRows.Rows[x]["sq_contasapagar"]);
						D._ixvivexAddParametro("@sq_repasse", SqlDbType.Int, diff.ChangedRows.Rows[x]["sq_repasse"]);
						D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, diff.ChangedRows.Rows[x]["cd_banco"]);
						D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, diff.ChangedRows.Rows[x]["cd_agencia"]);
						D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, diff.ChangedRows.Rows[x]["nu_contacorrente"]);
						D._ixvivexAddParametro("@vl_repasse", SqlDbType.Float, diff.ChangedRows.Rows[x]["vl_repasse"]);
						D._ixvivexExecProcedure("dbo.pa_contas_apagar_repasse_recurso_empresa");
					}

					for (int x=0; x<diff.InsertedRows.Rows.Count; x++){
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
						D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
						D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, diff.InsertedRows.Rows[x]["cd_banco"]);
						D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, diff.InsertedRows.Rows[x]["cd_agencia"]);
						D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, diff.InsertedRows.Rows[x]["nu_contacorrente"]);
						D._ixvivexAddParametro("@vl_repasse", SqlDbType.Float, diff.InsertedRows.Rows[x]["vl_repasse"]);
						D._ixvivexExecProcedure("dbo.pi_contas_apagar_repasse_recurso_empresa");
					}
				}
   
				if ( this.RetencaoEmpresa != null ) {
					// Same pattern for retentions, keyed by sq_retencao; only the amount and the
					// accounting account change.
					DifferenceTable diff = (DifferenceTable.Compare<ContasApagar>(Tauro.CacheDataTable.Instance.getCacheTable("retencao_empresa"), this.RetencaoEmpresa));

					for (int c=0; c<diff.RemovedRows.Rows.Count; c++){
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.RemovedRows.Rows[c]["nu_cnpj"]);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.RemovedRows.Rows[c]["dt_ano"]);
						D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, diff.RemovedRows.Rows[c]["sq_contasapagar"]);
						D._ixvivexAddParametro("@sq_retencao", SqlDbType.Int, diff.RemovedRows.Rows[c]["sq_retencao"]);
						D._ixvivexExecProcedure("dbo.pe_contas_apagar_retencao_empresa");
					}

					for (int c=0; c<diff.ChangedRows.Rows.Count; c++){
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.ChangedRows.Rows[c]["nu_cnpj"]);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.ChangedRows.Rows[c]["dt_ano"]);
						D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, diff.ChangedRows.Rows[c]["sq_contasapagar"]);
						D._ixvivexAddParametro("@sq_retencao", SqlDbType.Int, diff.ChangedRows.Rows[c]["sq_retencao"]);
						D._ixvivexAddParametro("@vl_retencao", SqlDbType.Float, diff.ChangedRows.Rows[c]["vl_retencao"]);
						D._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, diff.ChangedRows.Rows[c]["cd_contacontabil"]);
						D._ixvivexExecProcedure("dbo.pa_contas_apagar_retencao_empresa");
					}

					for (int c=0; c<diff.InsertedRows.Rows.Count; c++){
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
						D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
						D._ixvivexAddParametro("@vl_retencao", SqlDbType.Float, diff.InsertedRows.Rows[c]["vl_retencao"]);
						D._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, diff.InsertedRows.Rows[c]["cd_contacontabil"]);
						D._ixvivexExecProcedure("dbo.pi_contas_apagar_retencao_empresa");
					}
				}
   
				// Reached only when the header and every child step succeeded; the Edicao log runs
				// afterwards.
				D.FinalizarTransacao(); 
				this.GravarLogEvento(_ixvivex.Dominus.Evento.Edicao);
            }   
            catch (Exception Ex) {  
                // Rethrows a plain Exception with only the message, as in Inserir.
                throw new Exception(Ex.Message);               
            }
            finally{
                // Closes the data object on every exit, including a caller-supplied one.
                D.FecharConexao();
            }
        }   
        
        public void Excluir() {
            try {  
                // Deletes only through pe_Contas_apagar with the three key fields. The child
                // tables are not handled here, and no transaction or FecharConexao is used.
                clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
 
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
				D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
				D._ixvivexExecProcedure("dbo.pe_Contas_apagar");
				// Logged as Exclusao only after the procedure returned.
				this.GravarLogEvento(_ixvivex.Dominus.Evento.Exclusao);
            }   
            catch (Exception Ex) { 
                throw new Exception(Ex.Message);	
            }         
        }   
        
        /// <summary>
        /// Loads the child rows for the current three key fields, names the table
        /// bilhete_passagem_empresa and adds it to the cache under that name. Atualizar compares
        /// against that cached table, so this load comes before an edit.
        /// </summary>
        public System.Data.DataTable getBilhetePassagemEmpresa() {
            try {
                clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
				D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
                System.Data.DataTable cache = D._ixvivexGetDataTable("dbo.pc_Contas_apagar_Bilhete_passagem_empresa");
                // TableName and the cache key must stay equal to the name Atualizar passes to
                // getCacheTable; changing one side breaks the pairing for the edit.
                cache.TableName = "bilhete_passagem_empresa";
                Tauro.CacheDataTable.Instance.Add("bilhete_passagem_empresa", cache);
                return cache;
            }
            catch (Exception Ex) { 
                throw new Exception(Ex.Message);
            }
        }
        
        public System.Data.DataTable getBilhetePassagemEmpresa(string busca) {
            try {
                clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
				D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
                System.Data.DataTable cache = D._ixvivexGetDataTable("dbo.pc_Contas_apagar_Bilhete_passagem_empresa");
                cache.TableName = "bilhete_passagem_empresa";
                Tauro.CacheDataTable.Instance.Add("bilhete_passagem_empresa", cache);
                return cache;
            }
            catch (Exception Ex) { 
                throw new Exception(Ex.Message);
            }
        }
        
        /// <summary>
        /// Daily-allowance load; it caches under diaria_empresa, which is also used by
        /// getDiariaEmpresaCompleto.
        /// </summary>
        public System.Data.DataTable getDiariaEmpresa() {
            try {
                clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
				D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
                System.Data.DataTable cache = D._ixvivexGetDataTable("dbo.pc_Contas_apagar_Diaria_empresa");
                cache.TableName = "diaria_empresa";
                Tauro.CacheDataTable.Instance.Add("diaria_empresa", cache);
                return cache;
            }
            catch (Exception Ex) { 
                throw new Exception(Ex.Message);
            }
        }
        
        public System.Data.DataTable getDiariaEmpresa(string busca) {
            try {
                clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
				D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
                System.Data.DataTable cache = D._ixvivexGetDataTable("dbo.pc_Contas_apagar_Diaria_empresa");
                cache.TableName = "diaria_empresa";
                Tauro.CacheDataTable.Instance.Add("diaria_empresa", cache);
                return cache;
            }
            catch (Exception Ex) { 
                throw new Exception(Ex.Message);
            }
        }
        
        /// <summary>
        /// Miscellaneous-document load; it caches under doc_diverso_empresa for Atualizar.
        /// </summary>
        public System.Data.DataTable getDocDiversoEmpresa() {
            try {
                clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
				D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
                System.Data.DataTable cache = D._ixvivexGetDataTable("dbo.pc_Contas_apagar_Doc_diverso_empresa");
                cache.TableName = "doc_diverso_empresa";
                Tauro.CacheDataTable.Instance.Add("doc_diverso_empresa", cache);
                return cache;
            }
            catch (Exception Ex) { 
                throw new Exception(Ex.Message);
            }
        }
        
        public System.Data.DataTable getDocDiversoEmpresa(string busca) {
            try {
                clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
				D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
                System.Data.DataTable cache = D._ixvivexGetDataTable("dbo.pc_Contas_apagar_Doc_diverso_empresa");
                cache.TableName = "doc_diverso_empresa";
                Tauro.CacheDataTable.Instance.Add("doc_diverso_empresa", cache);
                return cache;
            }
            catch (Exception Ex) { 
                throw new Exception(Ex.Message);
            }
        }
        
        /// <summary>
        /// Accounting-event load; it caches under evento_contas_apagar, which
        /// getEventoContasApagarCompleto also fills.
        /// </summary>
        public System.Data.DataTable getEventoContasApagar() {
            try {
                clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
				D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
                System.Data.DataTable cache = D._ixvivexGetDataTable("dbo.pc_Contas_apagar_Evento_contas_apagar");
                cache.TableName = "evento_contas_apagar";
                Tauro.CacheDataTable.Instance.Add("evento_contas_apagar", cache);
                return cache;
            }
            catch (Exception Ex) { 
                throw new Exception(Ex.Message);
            }
        }
        
        public System.Data.DataTable getEventoContasApagar(string busca) {
            try {
                clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
				D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
                System.Data.DataTable cache = D._ixvivexGetDataTable("dbo.pc_Contas_apagar_Evento_contas_apagar");
                cache.TableName = "evento_contas_apagar";
                Tauro.CacheDataTable.Instance.Add("evento_contas_apagar", cache);
                return cache;
            }
            catch (Exception Ex) { 
                throw new Exception(Ex.Message);
            }
        }
        
        /// <summary>
        /// Payroll load; it caches under folha_pag_empresa for Atualizar.
        /// </summary>
        public System.Data.DataTable getFolhaPagEmpresa() {
            try {
                clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
				D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
                System.Data.DataTable cache = D._ixvivexGetDataTable("dbo.pc_Contas_apagar_Folha_pag_empresa");
                cache.TableName = "folha_pag_empresa";
                Tauro.CacheDataTable.Instance.Add("folha_pag_empresa", cache);
                return cache;
            }
            catch (Exception Ex) { 
                throw new Exception(Ex.Message);
            }
        }
        
        public System.Data.DataTable getFolhaPagEmpresa(string busca) {
            try {
                clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
				D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
                System.Data.DataTable cache = D._ixvivexGetDataTable("dbo.pc_Contas_apagar_Folha_pag_empresa");
                cache.TableName = "folha_pag_empresa";
                Tauro.CacheDataTable.Instance.Add("folha_pag_empresa", cache);
                return cache;
            }
            catch (Exception Ex) { 
                throw new Exception(Ex.Message);
            }
        }
        
        /// <summary>
        /// Invoice load; it caches under nota_fiscal_empresa for Atualizar.
        /// </summary>
        public System.Data.DataTable getNotaFiscalEmpresa() {
            try {
                clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
				D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
                System.Data.DataTable cache = D._ixvivexGetDataTable("dbo.pc_Contas_apagar_Nota_fiscal_empresa");
                cache.TableName = "nota_fiscal_empresa";
                Tauro.CacheDataTable.Instance.Add("nota_fiscal_empresa", cache);
                return cache;
            }
            catch (Exception Ex) { 
                throw new Exception(Ex.Message);
            }
        }
        
        public System.Data.DataTable getNotaFiscalEmpresa(string busca) {
            try {
                clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
				D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
                System.Data.DataTable cache = D._ixvivexGetDataTable("dbo.pc_Contas_apagar_Nota_fiscal_empresa");
                cache.TableName = "nota_fiscal_empresa";
                Tauro.CacheDataTable.Instance.Add("nota_fiscal_empresa", cache);
                return cache;
            }
            catch (Exception Ex) { 
                throw new Exception(Ex.Message);
            }
        }
        
        /// <summary>
        /// Receipt load; it caches under recibo_empresa for Atualizar.
        /// </summary>
        public System.Data.DataTable getReciboEmpresa() {
            try {
                clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
				D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
                System.Data.DataTable cache = D._ixvivexGetDataTable("dbo.pc_Contas_apagar_Recibo_empresa");
                cache.TableName = "recibo_empresa";
                Tauro.CacheDataTable.Instance.Add("recibo_empresa", cache);
                return cache;
            }
            catch (Exception Ex) { 
                throw new Exception(Ex.Message);
            }
        }
        
        public System.Data.DataTable getReciboEmpresa(string busca) {
            try {
                clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
				D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
                System.Data.DataTable cache = D._ixvivexGetDataTable("dbo.pc_Contas_apagar_Recibo_empresa");
                cache.TableName = "recibo_empresa";
                Tauro.CacheDataTable.Instance.Add("recibo_empresa", cache);
                return cache;
            }
            catch (Exception Ex) { 
                throw new Exception(Ex.Message);
            }
        }
        
        /// <summary>
        /// Transfer load; it caches under repasse_recurso_empresa, which
        /// getRepasseRecursoEmpresaCompleto also fills.
        /// </summary>
        public System.Data.DataTable getRepasseRecursoEmpresa() {
            try {
                clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
				D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
                System.Data.DataTable cache = D._ixvivexGetDataTable("dbo.pc_Contas_apagar_Repasse_recurso_empresa");
                cache.TableName = "repasse_recurso_empresa";
                Tauro.CacheDataTable.Instance.Add("repasse_recurso_empresa", cache);
                return cache;
            }
            catch (Exception Ex) { 
                throw new Exception(Ex.Message);
            }
        }
        
        public System.Data.DataTable getRepasseRecursoEmpresa(string busca) {
            try {
                clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
				D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
                System.Data.DataTable cache = D._ixvivexGetDataTable("dbo.pc_Contas_apagar_Repasse_recurso_empresa");
                cache.TableName = "repasse_recurso_empresa";
                Tauro.CacheDataTable.Instance.Add("repasse_recurso_empresa", cache);
                return cache;
            }
            catch (Exception Ex) { 
                throw new Exception(Ex.Message);
            }
        }
        
        /// <summary>
        /// Retention load; it caches under retencao_empresa, which getRetencaoEmpresaCompleto also
        /// fills.
        /// </summary>
        public System.Data.DataTable getRetencaoEmpresa() {
            try {
                clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
				D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
                System.Data.DataTable cache = D._ixvivexGetDataTable("dbo.pc_Contas_apagar_Retencao_empresa");
                cache.TableName = "retencao_empresa";
                Tauro.CacheDataTable.Instance.Add("retencao_empresa", cache);
                return cache;
            }
            catch (Exception Ex) { 
                throw new Exception(Ex.Message);
            }
        }
        
        public System.Data.DataTable getRetencaoEmpresa(string busca) {
            try {
                clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
				D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
                System.Data.DataTable cache = D._ixvivexGetDataTable("dbo.pc_Contas_apagar_Retencao_empresa");
                cache.TableName = "retencao_empresa";
                Tauro.CacheDataTable.Instance.Add("retencao_empresa", cache);
                return cache;
            }
            catch (Exception Ex) { 
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// Returns false without a database call when keys is empty. Each entry becomes an "@" plus
        /// key parameter holding the value's text; a null keys throws at Count, outside any catch.
        /// </summary>
        public static bool Existe(Hashtable keys) {
                bool existe = false;
                if (keys.Count > 0) {
                    clsAcessoDados D = new clsAcessoDados();
                    foreach (Object o in keys.Keys) {
                        D._ixvivexAddParametro("@" + o.ToString(),keys[o].ToString());
                    }
                    
                    D._ixvivexAddParametro("ReturnValue",SqlDbType.Bit,ParameterDirection.ReturnValue);
                    
                    D._ixvivexExecProcedure("dbo.pc_Contas_apagar_Existe");
        
                    // Only the return value text "1" counts as existing; any other value gives
                    // false.
                    existe = (D.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false;
                }
                
                return existe;
        }

                
        public static System.Data.DataTable Consultar(string busca) {
             try {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca",SqlDbType.VarChar,busca);
                return D._ixvivexGetDataTable("dbo.pc_Contas_apagar");
            }
            catch (Exception Ex) { 
                throw new Exception(Ex.Message);    
            }         
        }
        
        public static System.Data.DataTable Consultar(string busca, Hashtable keys) {
             try {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca",SqlDbType.VarChar,busca);
                // Filters follow @busca as "@" plus key with the value's ToString text, so a null
                // value throws there and is rethrown.
                foreach (Object o in keys.Keys) {
                        D._ixvivexAddParametro("@" + o.ToString(),keys[o].ToString());
                }
                
                return D._ixvivexGetDataTable("dbo.pc_Contas_apagar");
            }
            catch (Exception Ex) { 
                throw new Exception(Ex.Message);    
            }         
        } 

                
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca) {
             try {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca",SqlDbType.VarChar,busca);
                // The open reader goes to the caller; nothing in this method closes it.
                return D._ixvivexGetDataReader("dbo.pc_Contas_apagar");
            }
            catch (Exception Ex) { 
                throw new Exception(Ex.Message);    
            }         
        }
                
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca, Hashtable keys) {
             try {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca",SqlDbType.VarChar,busca);
                foreach (Object o in keys.Keys) {
                        D._ixvivexAddParametro("@" + o.ToString(),keys[o].ToString());
                }
                
                return D._ixvivexGetDataReader("dbo.pc_Contas_apagar");

            }
            catch (Exception Ex) { 
                throw new Exception(Ex.Message);    
            }         
        }

		/// <summary>
		/// Works on the caller's D and adds to its parameters without clearing them, so parameters
		/// already there are sent too. When called from an AntesDeInserir handler, Inserir clears
		/// the list afterwards, before building the header.
		/// </summary>
		public static int GerarNumeroContasAPagar(clsAcessoDados D, string nu_cnpj, string dt_ano) {      
			try {
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nu_cnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dt_ano);
				// Parses the single returned value's text with int.Parse; a non-numeric result
				// throws FormatException, which is rethrown as a plain Exception.
				return int.Parse(D._ixvivexGetUnicoRegistro("dbo.pd_geraNumeroContasAPagar").ToString());
			}   
			catch (Exception Ex) { 
				throw new Exception(Ex.Message);    
			}
		}



		/// <summary>
		/// Same parameters as Consultar(busca, keys), but the rows come from pd_ObterContasAPagar.
		/// </summary>
		public static System.Data.DataTable ConsultarCompleto(string busca, Hashtable keys) {
			try {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca",SqlDbType.VarChar,busca);
                foreach (Object o in keys.Keys) {
                        D._ixvivexAddParametro("@" + o.ToString(),keys[o].ToString());
                }
                
				return D._ixvivexGetDataTable("dbo.pd_ObterContasAPagar");
			} 
			catch (Exception Ex) { 
				throw new Exception(Ex.Message);    
			} 
		}

		public static DataTable getContasApagarParcelaCompleto(Hashtable keys) {
			try {
                clsAcessoDados D = new clsAcessoDados();
                foreach (Object o in keys.Keys) {
                        D._ixvivexAddParametro("@" + o.ToString(),keys[o].ToString());
                }
                DataTable retorno = D._ixvivexGetDataTable("dbo.pd_ObterContasAPagarParcela");

				return retorno;
			} 
			catch (Exception Ex) { 
				throw new Exception(Ex.Message);
			}
		}

		/// <summary>
		/// Uses pd_ObterContasAPagarDiariaEmpresa instead of the plain consult procedure, but
		/// caches under the same diaria_empresa name. Whichever load added the rows supplies what
		/// Atualizar compares against.
		/// </summary>
		public System.Data.DataTable getDiariaEmpresaCompleto() {
            try {
                clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
                System.Data.DataTable cache = D._ixvivexGetDataTable("dbo.pd_ObterContasAPagarDiariaEmpresa");
                cache.TableName = "diaria_empresa";
                Tauro.CacheDataTable.Instance.Add("diaria_empresa", cache);
                return cache;
            }
            catch (Exception Ex) { 
                throw new Exception(Ex.Message);
            }
        } 

  
		/// <summary>
		/// Event rows from pd_ObterContasAPagarEventoContasAPagar, cached under
		/// evento_contas_apagar like getEventoContasApagar.
		/// </summary>
		public System.Data.DataTable getEventoContasApagarCompleto() {
            try {
                clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
                System.Data.DataTable cache = D._ixvivexGetDataTable("dbo.pd_ObterContasAPagarEventoContasAPagar");
                cache.TableName = "evento_contas_apagar";
                Tauro.CacheDataTable.Instance.Add("evento_contas_apagar", cache);
                return cache;
            }
            catch (Exception Ex) { 
                throw new Exception(Ex.Message);
            }
        } 

  
		/// <summary>
		/// Transfer rows from pd_ObterContasAPagarRepasseRecursoEmpresa, cached under
		/// repasse_recurso_empresa like getRepasseRecursoEmpresa.
		/// </summary>
		public System.Data.DataTable getRepasseRecursoEmpresaCompleto() {
            try {
                clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
                System.Data.DataTable cache = D._ixvivexGetDataTable("dbo.pd_ObterContasAPagarRepasseRecursoEmpresa");
                cache.TableName = "repasse_recurso_empresa";
                Tauro.CacheDataTable.Instance.Add("repasse_recurso_empresa", cache);
                return cache;
            }
            catch (Exception Ex) { 
                throw new Exception(Ex.Message);
            }
        } 

  
		/// <summary>
		/// Retention rows from pd_Contabilidade_ObterContasAPagarRetencaoEmpresa, cached under
		/// retencao_empresa like getRetencaoEmpresa.
		/// </summary>
		public System.Data.DataTable getRetencaoEmpresaCompleto() {
            try {
                clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
                System.Data.DataTable cache = D._ixvivexGetDataTable("dbo.pd_Contabilidade_ObterContasAPagarRetencaoEmpresa");
                cache.TableName = "retencao_empresa";
                Tauro.CacheDataTable.Instance.Add("retencao_empresa", cache);
                return cache;
            }
            catch (Exception Ex) { 
                throw new Exception(Ex.Message);
            }
        } 

        /// <summary>
        /// Keys-only search on pd_Contabilidade_ObterContasAPagarABaixar; an empty table sends no
        /// parameters.
        /// </summary>
        public static DataTable ConsultarContasAPagarABaixar(Hashtable keys) {
			try {
                clsAcessoDados D = new clsAcessoDados();
                foreach (Object o in keys.Keys) {
                        D._ixvivexAddParametro("@" + o.ToString(),keys[o].ToString());
                }

				return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ObterContasAPagarABaixar");
			} 
			catch (Exception Ex) { 
				throw new Exception(Ex.Message);    
			}   
        }  


        /// <summary>
        /// Keys-only search on pd_Contabilidade_ObterContasAPagar, with the same parameter scheme
        /// as ConsultarContasAPagarABaixar.
        /// </summary>
        public static DataTable ConsultarContasAPagar(Hashtable keys) {
			try {
                clsAcessoDados D = new clsAcessoDados();
                foreach (Object o in keys.Keys) {
                        D._ixvivexAddParametro("@" + o.ToString(),keys[o].ToString());
                }

				return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ObterContasAPagar");
			} 
			catch (Exception Ex) { 
				throw new Exception(Ex.Message);    
			}   
        }
        
		/// <summary>
		/// Ignores AcessoDados and creates its own clsAcessoDados on each call; VlPago calls it on
		/// every read.
		/// </summary>
		private double getVlPago() {
			try {
				clsAcessoDados D = new clsAcessoDados();

				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
				// sq_contasapagar goes as VarChar here, while every other method in this class
				// sends it as Int.
				D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.VarChar, this.sqContasapagar);

				string result = D._ixvivexGetUnicoRegistro("dbo.pd_ObterValorPagoContasAPagar").ToString();

				return Convert.ToDouble(string.IsNullOrEmpty(result) ? "0" : result);
			}
			catch (Exception Ex) { 
				throw new Exception(Ex.Message);    
			}   
		}  
  
    }
}
