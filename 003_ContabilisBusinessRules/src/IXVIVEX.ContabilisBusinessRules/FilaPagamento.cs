/*
 * Maps one row of the Fila_pagamento table to a mutable object and moves it to and from SQL Server
 * through stored procedures called on a clsAcessoDados. String setters trim their input, and the
 * four PrimaryKey properties identify the row for update and delete. Inserir runs the pi procedure
 * inside a transaction, raises AntesDeInserir and DepoisDeInserir around it, and reads the
 * generated sq_filapagamento back. The list overloads reuse this instance's fields as a working
 * buffer for each item. Static queries turn Hashtable entries into '@'-prefixed parameters, and
 * the insert, update, delete and justification methods log an event built from the object's
 * current state.
 */
#pragma warning disable 1591
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
	/// <summary>
	/// The write methods read this object's own fields, so set the key and data properties before
	/// calling them; most fall back to a new clsAcessoDados when AcessoDados is null, but
	/// InserirProcessoNaFila always creates its own.
	/// </summary>
	public   class FilaPagamento
	{
		/// <summary>
		/// Column names of the four properties marked PrimaryKey, in the order nu_cnpj, dt_ano,
		/// sq_processo, sq_filaPagamento, which is also the order in which Excluir sends its key
		/// parameters.
		/// </summary>
		private String[] keysName = new String[]{"nu_cnpj","dt_ano","sq_processo","sq_filaPagamento"};
		#region Propriedades de Classe
		
		/// <summary>
		/// Representa o objeto que acessa o barco de dados
		/// </summary>
		private clsAcessoDados acessoDados = null ;
		
		/// <summary>
		/// O AcessoDados determina a qual banco de dados e com qual usuário o acesso será realizado 
		/// </summary>
		public clsAcessoDados AcessoDados { get { return (acessoDados); } set { acessoDados = value; } }
		
		/// <summary>
		/// Esse evento ocorrerá antes de o registro ser inserido no banco de dados
		/// </summary>
		public event AntesDeInserirEventHandler AntesDeInserir;
		
		/// <summary>
		/// Esse evento ocorrerá depois de o registro ser inserido no banco de dados
		/// </summary>
		public event DepoisDeInserirEventHandler DepoisDeInserir;

		/// <summary>
		/// Part of the four-column key together with dt_ano, sq_processo and sq_filaPagamento;
		/// Excluir and AtualizarCompleto send all four to identify the row.
		/// </summary>
		private String nuCnpj = null;
		/// <summary>
		/// Chave primária
		/// Representa o nu_cnpj da tabela Fila_pagamento
		/// </summary>
		[PrimaryKey()]
		public String NuCnpj {
			set{ 
				 // Null or empty input is stored as null, and other text is trimmed: " 123 " is
				 // stored as "123", while "   " passes the IsNullOrEmpty test and becomes "" after
				 // Trim. Every string property except DsEmail follows this rule.
				 nuCnpj = ((String.IsNullOrEmpty(value))? null : value.Trim());
			}
			get{
				return(nuCnpj);
			}
		}

		/// <summary>
		/// Holds 0 until Inserir copies in the value the procedure returns through its output
		/// parameter; Atualizar, Excluir and AtualizarCompleto send whatever is here, so a fresh
		/// object must have it set before those calls.
		/// </summary>
		private Int32 sqFilaPagamento;
		/// <summary>
		/// Chave primária
		/// Representa a sq_filaPagamento da tabela Fila_pagamento
		/// </summary>
		[PrimaryKey()]
		public Int32 SqFilapagamento {
			set{ 
				 sqFilaPagamento = value;
			}
			get{
				return(sqFilaPagamento);
			}
		}

		
		/// <summary>
		/// Representa a nu_fila da tabela Fila_pagamento
		/// </summary>
		private Int32? nuFila;
		public Int32? NuFila {
			set{ 
				 nuFila = value;
			}
			get{
				return(nuFila);
			}
		}

		
		/// <summary>
		/// Representa a nu_cnpjempenho da tabela Fila_pagamento
		/// </summary>
		private String nuCnpjempenho = null;
		public String NuCnpjempenho {
			set{ 
				 nuCnpjempenho = ((String.IsNullOrEmpty(value))? null : value.Trim());
			}
			get{
				return(nuCnpjempenho);
			}
		}

		
		/// <summary>
		/// Representa a sq_empenho da tabela Fila_pagamento
		/// </summary>
		private Int32? sqEmpenho;
		public Int32? SqEmpenho {
			set{ 
				 sqEmpenho = value;
			}
			get{
				return(sqEmpenho);
			}
		}

		
		/// <summary>
		/// Representa a tp_restosapagar da tabela Fila_pagamento
		/// </summary>
		private String tpRestosapagar = null;
		public String TpRestosapagar {
			set{ 
				 tpRestosapagar = ((String.IsNullOrEmpty(value))? null : value.Trim());
			}
			get{
				return(tpRestosapagar);
			}
		}

		
		/// <summary>
		/// Representa a tp_documento da tabela Fila_pagamento
		/// </summary>
		private String tpDocumento = null;
		public String TpDocumento {
			set{ 
				 tpDocumento = ((String.IsNullOrEmpty(value))? null : value.Trim());
			}
			get{
				return(tpDocumento);
			}
		}

		
		/// <summary>
		/// Representa a nm_documento da tabela Fila_pagamento
		/// </summary>
		private String nmDocumento = null;
		public String NmDocumento {
			set{ 
				 nmDocumento = ((String.IsNullOrEmpty(value))? null : value.Trim());
			}
			get{
				return(nmDocumento);
			}
		}

		
		/// <summary>
		/// Representa a nu_cnpjusuario da tabela Fila_pagamento
		/// </summary>
		private String nuCnpjusuario = null;
		public String NuCnpjusuario {
			set{ 
				 nuCnpjusuario = ((String.IsNullOrEmpty(value))? null : value.Trim());
			}
			get{
				return(nuCnpjusuario);
			}
		}

		
		/// <summary>
		/// Representa a nu_cpfbeneficiario da tabela Fila_pagamento
		/// </summary>
		private String nuCpfbeneficiario = null;
		public String NuCpfbeneficiario {
			set{ 
				 nuCpfbeneficiario = ((String.IsNullOrEmpty(value))? null : value.Trim());
			}
			get{
				return(nuCpfbeneficiario);
			}
		}

		
		/// <summary>
		/// Representa a dt_saida da tabela Fila_pagamento
		/// </summary>
		private DateTime? dtSaida;
		public DateTime? DtSaida {
			set{ 
				 dtSaida = value;
			}
			get{
				return(dtSaida);
			}
		}

		
		/// <summary>
		/// Representa a dt_chegada da tabela Fila_pagamento
		/// </summary>
		private DateTime? dtChegada;
		public DateTime? DtChegada {
			set{ 
				 dtChegada = value;
			}
			get{
				return(dtChegada);
			}
		}

		
		/// <summary>
		/// Chave primária
		/// Representa a dt_ano da tabela Fila_pagamento
		/// </summary>
		private String dtAno = null;
		/// <summary>
		/// Kept as text, not as a date; it is trimmed like the other strings and is part of the key
		/// sent by Excluir and AtualizarCompleto.
		/// </summary>
		[PrimaryKey()]
		public String DtAno {
			set{ 
				 dtAno = ((String.IsNullOrEmpty(value))? null : value.Trim());
			}
			get{
				return(dtAno);
			}
		}

		private Int32 sqProcesso;
		/// <summary>
		/// Chave primária
		/// Representa a sq_processo da tabela Fila_pagamento
		/// </summary>
		[PrimaryKey()]
		public Int32 SqProcesso {
			set{ 
				 sqProcesso = value;
			}
			get{
				return(sqProcesso);
			}
		}

		
		/// <summary>
		/// Representa a nu_documento da tabela Fila_pagamento
		/// </summary>
		private String nuDocumento = null;
		public String NuDocumento {
			set{ 
				 nuDocumento = ((String.IsNullOrEmpty(value))? null : value.Trim());
			}
			get{
				return(nuDocumento);
			}
		}

		
		/// <summary>
		/// Representa a dt_emissao da tabela Fila_pagamento
		/// </summary>
		private DateTime? dtEmissao;
		public DateTime? DtEmissao {
			set{ 
				 dtEmissao = value;
			}
			get{
				return(dtEmissao);
			}
		}

		
		/// <summary>
		/// Representa a sg_uf da tabela Fila_pagamento
		/// </summary>
		private String sgUf = null;
		public String SgUf {
			set{ 
				 sgUf = ((String.IsNullOrEmpty(value))? null : value.Trim());
			}
			get{
				return(sgUf);
			}
		}

		
		/// <summary>
		/// Representa a dt_validade da tabela Fila_pagamento
		/// </summary>
		private DateTime? dtValidade;
		public DateTime? DtValidade {
			set{ 
				 dtValidade = value;
			}
			get{
				return(dtValidade);
			}
		}

		
		/// <summary>
		/// Representa a nu_cnpjCpfForneCredor da tabela Fila_pagamento
		/// </summary>
		private String nuCnpjcpffornecredor = null;
		public String NuCnpjcpffornecredor {
			set{ 
				 nuCnpjcpffornecredor = ((String.IsNullOrEmpty(value))? null : value.Trim());
			}
			get{
				return(nuCnpjcpffornecredor);
			}
		}

		
		/// <summary>
		/// Representa a nu_cpf da tabela Fila_pagamento
		/// </summary>
		private String nuCpf = null;
		public String NuCpf {
			set{ 
				 nuCpf = ((String.IsNullOrEmpty(value))? null : value.Trim());
			}
			get{
				return(nuCpf);
			}
		}

		
		/// <summary>
		/// Representa a nu_cpfcadastro da tabela Fila_pagamento
		/// </summary>
		private String nuCpfcadastro = null;
		public String NuCpfcadastro {
			set{ 
				 nuCpfcadastro = ((String.IsNullOrEmpty(value))? null : value.Trim());
			}
			get{
				return(nuCpfcadastro);
			}
		}

		
		/// <summary>
		/// Representa a sq_grupoEmpresa da tabela Fila_pagamento
		/// </summary>
		private Int32? sqGrupoempresa;
		public Int32? SqGrupoempresa {
			set{ 
				 sqGrupoempresa = value;
			}
			get{
				return(sqGrupoempresa);
			}
		}

		
		/// <summary>
		/// Representa a fl_transacao da tabela Fila_pagamento
		/// </summary>
		private bool flTransacao;
		/// <summary>
		/// Not nullable, so a row whose flag was never set is sent with false as its bit value.
		/// </summary>
		public bool FlTransacao {
			set{ 
				 flTransacao = value;
			}
			get{
				return(flTransacao);
			}
		}

		
		/// <summary>
		/// Representa a nm_beneficiario da tabela Fila_pagamento
		/// </summary>
		private String nmBeneficiario = null;
		public String NmBeneficiario {
			set{ 
				 nmBeneficiario = ((String.IsNullOrEmpty(value))? null : value.Trim());
			}
			get{
				return(nmBeneficiario);
			}
		}

		
		/// <summary>
		/// Representa a nm_destinoviagem da tabela Fila_pagamento
		/// </summary>
		private String nmDestinoviagem = null;
		public String NmDestinoviagem {
			set{ 
				 nmDestinoviagem = ((String.IsNullOrEmpty(value))? null : value.Trim());
			}
			get{
				return(nmDestinoviagem);
			}
		}

		
		/// <summary>
		/// Representa a nu_empenho da tabela Fila_pagamento
		/// </summary>
		private Int32? nuEmpenho;
		public Int32? NuEmpenho {
			set{ 
				 nuEmpenho = value;
			}
			get{
				return(nuEmpenho);
			}
		}

		
		/// <summary>
		/// Representa a dt_anorp da tabela Fila_pagamento
		/// </summary>
		private String dtAnorp = null;
		public String DtAnorp {
			set{ 
				 dtAnorp = ((String.IsNullOrEmpty(value))? null : value.Trim());
			}
			get{
				return(dtAnorp);
			}
		}

		
		/// <summary>
		/// Representa a vl_documento da tabela Fila_pagamento
		/// </summary>
		private Double? vlDocumento;
		/// <summary>
		/// Sent as SqlDbType.Float by Inserir, Atualizar and AtualizarCompleto, but as
		/// SqlDbType.Money by InserirProcessoNaFila.
		/// </summary>
		public Double? VlDocumento {
			set{ 
				 vlDocumento = value;
			}
			get{
				return(vlDocumento);
			}
		}

		
		/// <summary>
		/// Representa a nu_serie da tabela Fila_pagamento
		/// </summary>
		private String nuSerie = null;
		public String NuSerie {
			set{ 
				 nuSerie = ((String.IsNullOrEmpty(value))? null : value.Trim());
			}
			get{
				return(nuSerie);
			}
		}

		/// <summary>
		/// AtualizarCompleto is the only method that sends this value as a parameter.
		/// </summary>
		private String dsEmail = null;
		public String DsEmail
		{
			set
			{
				// Unlike the other string properties, the value is stored exactly as given, with
				// no trimming and no mapping of empty text to null.
				dsEmail = value;
			}
			get
			{
				return (dsEmail);
			}
		}
		#endregion

		
		#region Log
	    /// <summary>
	    /// The Log is built from this instance at the moment of the call, so the record reflects
	    /// whatever the fields hold then. For that reason callers log after the procedure has run,
	    /// and the list overloads log while the fields still hold the current item.
	    /// </summary>
	    private void GravarLogEvento(Evento evento)
	    {
	        var log = new Log(this);
            log.Gravar(evento);
	    }
	    #endregion

		
		#region Operações sem retorno - Inserir / Atualizar / Excluir
		
		/// <summary>
		/// Salva as propriedades do objeto na tabela do banco de dados
		/// </summary>
		public void Inserir()
		{
			
			// Uses the shared AcessoDados when one was assigned, otherwise a new object for a SQL
			// connection; in both cases the finally block calls FecharConexao on it.
			clsAcessoDados D = (acessoDados != null)? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.SQL);
			try {
				// The transaction is started before AntesDeInserir, so any work a handler does
				// through D falls inside the same transaction as the insert.
				D.IniciarTransacao();
				
				// Handlers receive D and this object; property values they change here are the
				// ones sent, because the parameters are built after the event.
				if(AntesDeInserir != null)
				{
					AntesDeInserir(D, this);
				}

				// Clearing here drops any parameters left on D, including ones added by a handler,
				// so only the list below reaches pi_Fila_pagamento.
				D.Parametros.Clear();
				// sq_filapagamento is not sent as input: the procedure returns the new value
				// through this output parameter, sized at 4 bytes for an int.
				D._ixvivexAddParametro("@sq_filapagamento", SqlDbType.Int, ParameterDirection.Output);
				D.Parametros["@sq_filapagamento"].Size = 4;
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@nu_fila", SqlDbType.Int, nuFila);
				D._ixvivexAddParametro("@nu_cnpjempenho", SqlDbType.VarChar, nuCnpjempenho);
				D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, sqEmpenho);
				D._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, tpRestosapagar);
				D._ixvivexAddParametro("@tp_documento", SqlDbType.Char, tpDocumento);
				D._ixvivexAddParametro("@nm_documento", SqlDbType.VarChar, nmDocumento);
				D._ixvivexAddParametro("@nu_cnpjusuario", SqlDbType.VarChar, nuCnpjusuario);
				D._ixvivexAddParametro("@nu_cpfbeneficiario", SqlDbType.Char, nuCpfbeneficiario);
				D._ixvivexAddParametro("@dt_saida", SqlDbType.DateTime, dtSaida);
				D._ixvivexAddParametro("@dt_chegada", SqlDbType.DateTime, dtChegada);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
				D._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, nuDocumento);
				D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, dtEmissao);
				D._ixvivexAddParametro("@sg_uf", SqlDbType.Char, sgUf);
				D._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, dtValidade);
				D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
				D._ixvivexAddParametro("@nu_cpf", SqlDbType.Char, nuCpf);
				D._ixvivexAddParametro("@nu_cpfcadastro", SqlDbType.VarChar, nuCpfcadastro);
				D._ixvivexAddParametro("@sq_grupoempresa", SqlDbType.Int, sqGrupoempresa);
				D._ixvivexAddParametro("@fl_transacao", SqlDbType.Bit, flTransacao);
				D._ixvivexAddParametro("@nm_beneficiario", SqlDbType.VarChar, nmBeneficiario);
				D._ixvivexAddParametro("@nm_destinoviagem", SqlDbType.VarChar, nmDestinoviagem);
				D._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, nuEmpenho);
				D._ixvivexAddParametro("@dt_anorp", SqlDbType.VarChar, dtAnorp);
				D._ixvivexAddParametro("@vl_documento", SqlDbType.Float, vlDocumento);
				D._ixvivexAddParametro("@nu_serie", SqlDbType.VarChar, nuSerie);
				D._ixvivexExecProcedure("dbo.pi_Fila_pagamento");
				
				// Copies the generated key into the object. If the procedure leaves the output
				// null, ToString yields an empty string and Convert.ToInt32 throws a
				// FormatException, which the catch rethrows.
				sqFilaPagamento = Convert.ToInt32(D.Parametros["@sq_filapagamento"].Value.ToString());
				
				// Runs once the new key is already in sqFilaPagamento and before
				// FinalizarTransacao, so handlers can write dependent rows through D with the key
				// known.
				if(DepoisDeInserir != null)
				{
					DepoisDeInserir(D, this);
				}

				// Reached only when the insert and DepoisDeInserir both succeed; an exception in
				// either skips it and goes straight to catch and finally.
				D.FinalizarTransacao();
				
				// Logging happens after FinalizarTransacao, and an exception raised while logging
				// still reaches the catch and is rethrown to the caller.
				GravarLogEvento(Evento.Inclusao);
			}
			catch(Exception ex) {
                // The caller receives a plain Exception that carries only the message text; the
                // original exception type and inner exception are not kept.
                throw new Exception(ex.Message);
            }
			finally {
				// Runs on success and on failure, and it is the only cleanup call made when an
				// exception skips FinalizarTransacao.
				D.FecharConexao();
			}
			
		}

		/// <summary>
		/// Insere lista de FilaPagamento na Tabela
		/// </summary>
		public void Inserir(List<FilaPagamento> ListFilaPagamento, Hashtable keysExclusao)
		{
		    // One transaction covers the optional delete and every insert in the list. This
		    // instance's fields are overwritten item by item, so after the call they hold the
		    // values of the last item.
		    var D = (acessoDados != null)? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.SQL);
			try {
				D.IniciarTransacao();

				// keysExclusao must not be null. When it has entries, each key becomes an
				// '@'-prefixed parameter holding its value's string form, e.g. key sq_processo
				// with value 7 gives @sq_processo = "7", and pe_Fila_pagamento runs once before
				// any insert.
				if (keysExclusao.Count > 0)
				{
					foreach (object o in keysExclusao.Keys)
						D._ixvivexAddParametro("@" + o, keysExclusao[o].ToString());

					D._ixvivexExecProcedure("dbo.pe_Fila_pagamento");
				} 
				
				// With an empty list and no exclusion keys, a transaction is still started and
				// finalized, but no procedure is called.
				for (int i = 0; i < ListFilaPagamento.Count; i++)
				{
					// Clearing per item also removes the exclusion parameters before the first
					// insert is built.
					D.Parametros.Clear();
					// Values are read through the item's getters, so the strings are already
					// trimmed; sqFilaPagamento is not copied because the procedure generates it.
					nuCnpj = ListFilaPagamento[i].NuCnpj;
					nuFila = ListFilaPagamento[i].NuFila;
					nuCnpjempenho = ListFilaPagamento[i].NuCnpjempenho;
					sqEmpenho = ListFilaPagamento[i].SqEmpenho;
					tpRestosapagar = ListFilaPagamento[i].TpRestosapagar;
					tpDocumento = ListFilaPagamento[i].TpDocumento;
					nmDocumento = ListFilaPagamento[i].NmDocumento;
					nuCnpjusuario = ListFilaPagamento[i].NuCnpjusuario;
					nuCpfbeneficiario = ListFilaPagamento[i].NuCpfbeneficiario;
					dtSaida = ListFilaPagamento[i].DtSaida;
					dtChegada = ListFilaPagamento[i].DtChegada;
					dtAno = ListFilaPagamento[i].DtAno;
					sqProcesso = ListFilaPagamento[i].SqProcesso;
					nuDocumento = ListFilaPagamento[i].NuDocumento;
					dtEmissao = ListFilaPagamento[i].DtEmissao;
					sgUf = ListFilaPagamento[i].SgUf;
					dtValidade = ListFilaPagamento[i].DtValidade;
					nuCnpjcpffornecredor = ListFilaPagamento[i].NuCnpjcpffornecredor;
					nuCpf = ListFilaPagamento[i].NuCpf;
					nuCpfcadastro = ListFilaPagamento[i].NuCpfcadastro;
					sqGrupoempresa = ListFilaPagamento[i].SqGrupoempresa;
					flTransacao = ListFilaPagamento[i].FlTransacao;
					nmBeneficiario = ListFilaPagamento[i].NmBeneficiario;
					nmDestinoviagem = ListFilaPagamento[i].NmDestinoviagem;
					nuEmpenho = ListFilaPagamento[i].NuEmpenho;
					dtAnorp = ListFilaPagamento[i].DtAnorp;
					vlDocumento = ListFilaPagamento[i].VlDocumento;
					nuSerie = ListFilaPagamento[i].NuSerie;
					D._ixvivexAddParametro("@sq_filapagamento", SqlDbType.Int, ParameterDirection.Output);
					D.Parametros["@sq_filapagamento"].Size = 4;
					D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
					D._ixvivexAddParametro("@nu_fila", SqlDbType.Int, nuFila);
					D._ixvivexAddParametro("@nu_cnpjempenho", SqlDbType.VarChar, nuCnpjempenho);
					D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, sqEmpenho);
					D._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, tpRestosapagar);
					D._ixvivexAddParametro("@tp_documento", SqlDbType.Char, tpDocumento);
					D._ixvivexAddParametro("@nm_documento", SqlDbType.VarChar, nmDocumento);
					D._ixvivexAddParametro("@nu_cnpjusuario", SqlDbType.VarChar, nuCnpjusuario);
					D._ixvivexAddParametro("@nu_cpfbeneficiario", SqlDbType.Char, nuCpfbeneficiario);
					D._ixvivexAddParametro("@dt_saida", SqlDbType.DateTime, dtSaida);
					D._ixvivexAddParametro("@dt_chegada", SqlDbType.DateTime, dtChegada);
					D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
					D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
					D._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, nuDocumento);
					D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, dtEmissao);
					D._ixvivexAddParametro("@sg_uf", SqlDbType.Char, sgUf);
					D._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, dtValidade);
					D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
					D._ixvivexAddParametro("@nu_cpf", SqlDbType.Char, nuCpf);
					D._ixvivexAddParametro("@nu_cpfcadastro", SqlDbType.VarChar, nuCpfcadastro);
					D._ixvivexAddParametro("@sq_grupoempresa", SqlDbType.Int, sqGrupoempresa);
					D._ixvivexAddParametro("@fl_transacao", SqlDbType.Bit, flTransacao);
					D._ixvivexAddParametro("@nm_beneficiario", SqlDbType.VarChar, nmBeneficiario);
					D._ixvivexAddParametro("@nm_destinoviagem", SqlDbType.VarChar, nmDestinoviagem);
					D._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, nuEmpenho);
					D._ixvivexAddParametro("@dt_anorp", SqlDbType.VarChar, dtAnorp);
					D._ixvivexAddParametro("@vl_documento", SqlDbType.Float, vlDocumento);
					D._ixvivexAddParametro("@nu_serie", SqlDbType.VarChar, nuSerie);

					D._ixvivexExecProcedure("dbo.pi_Fila_pagamento");
					// The generated key is written both to this instance and back to the list
					// item, so the caller's objects carry their new sq_filapagamento after the
					// call.
					sqFilaPagamento = Convert.ToInt32(D.Parametros["@sq_filapagamento"].Value.ToString());
					ListFilaPagamento[i].SqFilapagamento = sqFilaPagamento;
					// Logs once per item, from this instance while its fields mirror item i.
					GravarLogEvento(Evento.Inclusao);

				} 

				// Reached only after every item has been inserted; any failure jumps to the catch
				// without calling FinalizarTransacao.
				D.FinalizarTransacao();
			} catch (Exception ex) {
				throw new Exception(ex.Message);
			}
			finally {
				D.FecharConexao();
			}
		}

		/// <summary>
		/// Atualiza este objeto na tabela do banco de dados
		/// </summary>
		public void Atualizar()
		{
		    try {
                // No transaction is started here, and when AcessoDados is null a clsAcessoDados is
                // built with its parameterless constructor rather than with Conexao.SQL as in
                // Inserir.
                clsAcessoDados D = (acessoDados != null)? acessoDados : new clsAcessoDados();
				// Every column, including all four key fields, goes to pa_Fila_pagamento as input,
				// so the key properties must describe an existing row; here sq_filapagamento is an
				// input, not the output it is in Inserir.
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@sq_filapagamento", SqlDbType.Int, sqFilaPagamento);
				D._ixvivexAddParametro("@nu_fila", SqlDbType.Int, nuFila);
				D._ixvivexAddParametro("@nu_cnpjempenho", SqlDbType.VarChar, nuCnpjempenho);
				D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, sqEmpenho);
				D._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, tpRestosapagar);
				D._ixvivexAddParametro("@tp_documento", SqlDbType.Char, tpDocumento);
				D._ixvivexAddParametro("@nm_documento", SqlDbType.VarChar, nmDocumento);
				D._ixvivexAddParametro("@nu_cnpjusuario", SqlDbType.VarChar, nuCnpjusuario);
				D._ixvivexAddParametro("@nu_cpfbeneficiario", SqlDbType.Char, nuCpfbeneficiario);
				D._ixvivexAddParametro("@dt_saida", SqlDbType.DateTime, dtSaida);
				D._ixvivexAddParametro("@dt_chegada", SqlDbType.DateTime, dtChegada);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
				D._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, nuDocumento);
				D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, dtEmissao);
				D._ixvivexAddParametro("@sg_uf", SqlDbType.Char, sgUf);
				D._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, dtValidade);
				D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
				D._ixvivexAddParametro("@nu_cpf", SqlDbType.Char, nuCpf);
				D._ixvivexAddParametro("@nu_cpfcadastro", SqlDbType.VarChar, nuCpfcadastro);
				D._ixvivexAddParametro("@sq_grupoempresa", SqlDbType.Int, sqGrupoempresa);
				D._ixvivexAddParametro("@fl_transacao", SqlDbType.Bit, flTransacao);
				D._ixvivexAddParametro("@nm_beneficiario", SqlDbType.VarChar, nmBeneficiario);
				D._ixvivexAddParametro("@nm_destinoviagem", SqlDbType.VarChar, nmDestinoviagem);
				D._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, nuEmpenho);
				D._ixvivexAddParametro("@dt_anorp", SqlDbType.VarChar, dtAnorp);
				D._ixvivexAddParametro("@vl_documento", SqlDbType.Float, vlDocumento);
				D._ixvivexAddParametro("@nu_serie", SqlDbType.VarChar, nuSerie);
				
				D._ixvivexExecProcedure("dbo.pa_Fila_pagamento");
				// Logged only after the procedure returns, so a failed update throws before any
				// log entry is written.
				GravarLogEvento(Evento.Alteracao);
			}
			catch(Exception ex) {
                throw new Exception(ex.Message);
            }
		}

		/// <summary>
		/// Exclui este objeto na tabela do banco de dados
		/// </summary>
		public void Excluir()
		{
		    try {
                // Only the four key fields are sent to pe_Fila_pagamento; the other properties are
                // not passed.
                clsAcessoDados D = (acessoDados != null)? acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
				D._ixvivexAddParametro("@sq_filapagamento", SqlDbType.Int, sqFilaPagamento);
				D._ixvivexExecProcedure("dbo.pe_Fila_pagamento");
				GravarLogEvento(Evento.Exclusao);
			}
			catch(Exception ex) {
                throw new Exception(ex.Message);
            }
		}

		/// <summary>
		/// Exclui uma lista de objetos na tabela do banco de dados
		/// </summary>
		public void Excluir(List<FilaPagamento> ListFilaPagamento)
		{
		    // Deletes every item inside one transaction. This instance's four key fields take each
		    // item's keys in turn and hold the last item's keys afterwards.
		    var D = (acessoDados != null)? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.SQL);
			try {
				D.IniciarTransacao();
				for (int i = 0; i < ListFilaPagamento.Count; i++)
				{
					D.Parametros.Clear();
					nuCnpj = ListFilaPagamento[i].NuCnpj;
					sqFilaPagamento = ListFilaPagamento[i].SqFilapagamento;
					dtAno = ListFilaPagamento[i].DtAno;
					sqProcesso = ListFilaPagamento[i].SqProcesso;
					D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
					D._ixvivexAddParametro("@sq_filapagamento", SqlDbType.Int, sqFilaPagamento);
					D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
					D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);

					D._ixvivexExecProcedure("dbo.pe_Fila_pagamento");
					// The log is built from this instance, whose key fields now hold item i's keys
					// while its other fields keep the values they had before the call.
					GravarLogEvento(Evento.Exclusao);
				} 

				// Only reached after every delete succeeds; a failure in any item skips it and
				// goes to catch and finally.
				D.FinalizarTransacao();
			} catch (Exception ex) {
                throw new Exception(ex.Message);
			}
			finally {
				D.FecharConexao();
			}
		}
		#endregion
		#region Operações diversas - Existe e Consulta
		
		/// <summary>
		/// Verifica se existe o registro informado na tabela do banco de dados
		/// </summary>
		/// <param name="keys">nome e valor das chaves primárias ou outras informações que determinam o retorno da instrução sql</param>
		/// <returns></returns>
		public static bool Existe(Hashtable keys)
		{
			// An empty key table returns false without creating a clsAcessoDados or calling the
			// database.
			bool retorno = false;
			if(keys.Count > 0)
			{
				clsAcessoDados D = new clsAcessoDados();
				foreach(object estaChave in keys.Keys)
				{
					// Each entry becomes an '@'-prefixed parameter holding its value's string
					// form. A null value makes ToString throw, and because this method has no
					// catch, the NullReferenceException reaches the caller unchanged.
					D._ixvivexAddParametro( "@" + estaChave , keys[estaChave].ToString() );
				}                
				// The procedure's return value is read through this ReturnValue parameter rather
				// than from a result set.
				D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
				D._ixvivexExecProcedure("dbo.pc_Fila_pagamento_Existe");
				// Only a return value whose string form is "1" counts as existing; 0 or any other
				// value yields false.
				retorno = ( D.Parametros["ReturnValue"].Value.ToString() == "1"? true: false );
				
			}
			return(retorno);
		}
		
		/// <summary>
		/// Obtem vários registros da tabela de acordo com termo informado; retorna dados no formato de datatable
		/// </summary>
		/// <param name="busca">termo da busca</param>
		/// <returns></returns>
		public static DataTable Consultar(String busca)
		{
			try {
                // busca is sent as a single VarChar parameter. Both Consultar overloads call the
                // same pc_Fila_pagamento, and the second one adds the Hashtable entries as extra
                // parameters.
                var D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return(D._ixvivexGetDataTable("dbo.pc_Fila_pagamento"));
			}
			catch(Exception ex) {
                throw new Exception(ex.Message);
            }
		}
		
		/// <summary>
		/// Obtem vários registros da tabela de acordo com termo informado; retorna dados no formato de datatable
		/// </summary>
		/// <param name="busca">termo da busca</param>
		/// <param name="keys">nome e valor das chaves para filtragem dos resultados</param>
		/// <returns></returns>
		public static DataTable Consultar(String busca, Hashtable keys)
		{
			try {
                var D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				// Keys are added after @busca; an entry with a null value throws in ToString,
				// which the catch turns into a plain Exception with the same message.
				foreach(object estaChave in keys.Keys)
				{
					D._ixvivexAddParametro( "@" + estaChave , keys[estaChave].ToString() );
				}
				return(D._ixvivexGetDataTable("dbo.pc_Fila_pagamento"));
			}
			catch(Exception ex) {
                throw new Exception(ex.Message);
            }
		}
		
		/// <summary>
		/// Obtem vários registros da tabela de acordo com termo informado; retorna dados no formato de datareader
		/// </summary>
		/// <param name="busca">termo da busca</param>
		/// <returns></returns>
		public static SqlDataReader ConsultarReader(String busca)
		{
			try {
                var D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				// The SqlDataReader is handed to the caller without being closed here, so the
				// caller must read it and then close or dispose it.
				return(D._ixvivexGetDataReader("dbo.pc_Fila_pagamento"));
			}
			catch(Exception ex) {
                throw new Exception(ex.Message);
            }
		}
		
		/// <summary>
		/// Obtem vários registros da tabela de acordo com termo informado; retorna dados no formato de datareader
		/// </summary>
		/// <param name="busca">termo da busca</param>
		/// <param name="keys">nome e valor das chaves para filtragem dos resultados</param>
		/// <returns></returns>
		public static SqlDataReader ConsultarReader(String busca, Hashtable keys)
		{
			try {
				var D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach(object estaChave in keys.Keys)
				{
					D._ixvivexAddParametro( "@" + estaChave , keys[estaChave].ToString() );
				}
				// Same parameters as Consultar(busca, keys), but the result is an open
				// SqlDataReader that the caller must close.
				return(D._ixvivexGetDataReader("dbo.pc_Fila_pagamento"));
			}
			catch(Exception ex) {
                throw new Exception(ex.Message);
            }
		}
		#endregion
		#region Operações personalizadas
		
		/// <summary>
		/// Consulta a ordem de pagamento dos processos
		/// </summary>
		/// <param name="busca">""</param>
		/// <param name="keys">nu_cnpj, dt_ano, sq_processo, sq_filaPagamento</param>
		/// <returns></returns>
		public static DataTable ConsultarOrdemPagamento(String busca, Hashtable keys)
		{
			try {
                var D = new clsAcessoDados();
				// Each Hashtable entry becomes an '@'-prefixed parameter for
				// pd_contabilidade_obterOrdemPagamento; the summary names nu_cnpj, dt_ano,
				// sq_processo and sq_filaPagamento as the expected keys.
				foreach(object estaChave in keys.Keys)
				{
					D._ixvivexAddParametro( "@" + estaChave , keys[estaChave].ToString() );
				}
				return(D._ixvivexGetDataTable("dbo.pd_contabilidade_obterOrdemPagamento"));
			}
			catch(Exception ex) {
                throw new Exception(ex.Message);
            }
		}
		
		/// <summary>
		/// Consulta dados básicos dos Processos existentes na fila de pagamento.
		/// </summary>
		/// <param name="busca">""</param>
		/// <param name="keys"></param>
		/// <returns></returns>
		public static DataTable ConsultarBasico(String busca, Hashtable keys)
		{
			try {
                var D = new clsAcessoDados();
				// Same parameter pattern as Consultar(busca, keys), but the DataTable comes from
				// pd_Fornecedor_ObterFila.
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach(object estaChave in keys.Keys)
				{
					D._ixvivexAddParametro( "@" + estaChave , keys[estaChave].ToString() );
				}
				return(D._ixvivexGetDataTable("dbo.pd_Fornecedor_ObterFila"));
			}
			catch(Exception ex) {
                throw new Exception(ex.Message);
            }
		}
		
		/// <summary>
		/// Insere um processo na Fila de Pagamento.
		/// </summary>
		/// <param name="dsEmailFornecedor"></param>
		/// <param name="dsBodyEmail"></param>
		/// <param name="dsLinkLogo"></param>
		public void InserirProcessoNaFila(string dsEmailFornecedor, string dsBodyEmail, string dsLinkLogo)
		{
			// Always creates its own clsAcessoDados for a SQL connection, so a shared AcessoDados
			// set on this object is not used by this call.
			var D = new clsAcessoDados(clsAcessoDados.Conexao.SQL);
			try {
				D.IniciarTransacao();
				D.Parametros.Clear();
				// Here @sq_processo is the output, carrying the new process number, and
				// sq_filapagamento is not sent. Neither insert event is raised, and no log entry
				// is written.
				D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, ParameterDirection.Output);
				D.Parametros["@sq_processo"].Size = 4;
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@nu_cnpjEmpenho", SqlDbType.VarChar, nuCnpjempenho);
				D._ixvivexAddParametro("@tp_documento", SqlDbType.VarChar, tpDocumento);
				D._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, nuDocumento);
				D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, dtEmissao);
				// Uses Money here, whereas the other write methods send the same field as Float.
				D._ixvivexAddParametro("@vl_documento", SqlDbType.Money, vlDocumento);
				D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, sqEmpenho);
				D._ixvivexAddParametro("@nm_documento", SqlDbType.VarChar, nmDocumento);
				D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
				D._ixvivexAddParametro("@nu_serie", SqlDbType.VarChar, nuSerie);
				D._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, dtValidade);
				D._ixvivexAddParametro("@nu_cnpjCpfForneCredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
				D._ixvivexAddParametro("@nu_cpf", SqlDbType.VarChar, nuCpf);
				D._ixvivexAddParametro("@nu_cpfcadastro", SqlDbType.VarChar, nuCpfcadastro);
				D._ixvivexAddParametro("@sq_grupoEmpresa", SqlDbType.Int, sqGrupoempresa);
				// The three arguments map to @body_email (dsBodyEmail), @ds_email
				// (dsEmailFornecedor) and @ds_linkPortal (dsLinkLogo); the DsEmail property is not
				// sent here.
				D._ixvivexAddParametro("@body_email", SqlDbType.VarChar, dsBodyEmail);
				D._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, dsEmailFornecedor);
				D._ixvivexAddParametro("@ds_linkPortal", SqlDbType.VarChar, dsLinkLogo);
				D._ixvivexAddParametro("@nm_beneficiario", SqlDbType.VarChar, nmBeneficiario);
				D._ixvivexAddParametro("@nm_destinoviagem", SqlDbType.VarChar, nmDestinoviagem);
				D._ixvivexAddParametro("@nu_cpfbeneficiario", SqlDbType.Char, nuCpfbeneficiario);
				D._ixvivexAddParametro("@dt_saida", SqlDbType.DateTime, dtSaida);
				D._ixvivexAddParametro("@dt_chegada", SqlDbType.DateTime, dtChegada);
				D._ixvivexExecProcedure("dbo.pd_municipioOnline_Fornecedor_InserirProcesso");
				// Stores the returned process number in sqProcesso so the object carries its new
				// key; a null output makes Convert.ToInt32 throw, and the catch rethrows it.
				sqProcesso = Convert.ToInt32(D.Parametros["@sq_processo"].Value.ToString());
				D.FinalizarTransacao();
			} catch(Exception ex) {
				throw new Exception(ex.Message);
			} finally {
				D.FecharConexao();
			}
		}
		
		/// <summary>
		/// Verifica se o fornecedor está na fila de pagamento para algum município, informando as chaves: nu_cnpj, dt_ano e sq_processo 
		/// </summary>
		/// <returns></returns>
		public bool FornecedorExisteFila(Hashtable keys)
		{
		    try {
				// Although this is an instance method, the result depends only on the keys
				// argument and not on this object's fields.
				var D = new clsAcessoDados();
				D._ixvivexAddParametro("@retorno", SqlDbType.Int, ParameterDirection.Output);
				D.Parametros["@retorno"].Size = 4;
				foreach(object estaChave in keys.Keys)
				{
					// Entries with a null value are skipped rather than sent, unlike the other
					// Hashtable-driven methods, which call ToString on every value.
					if (keys[estaChave] != null)
					{ 
						D._ixvivexAddParametro("@" + estaChave , keys[estaChave].ToString() );
					}
				}
				// The DataTable returned is discarded; the answer is read from the @retorno output
				// parameter once the procedure has run.
				D._ixvivexGetDataTable("dbo.pd_municipioOnline_fornecedor_ExisteFila");
				int retorno = Convert.ToInt32(D.Parametros["@retorno"].Value.ToString());
				// True only when @retorno is exactly 1; for example, 0 or 2 both give false.
				return(retorno == 1 );
			}
			catch(Exception ex) {
                throw new Exception(ex.Message);
            }
		}
		
		/// <summary>
		/// Consulta Fila de Pagamento em ordem cronológica
		/// </summary>
		/// <param name="keys"></param>
		/// <returns></returns>
		public static DataTable OrdemCronologica(Hashtable keys)
		{
			try {
				// Each Hashtable entry becomes an '@'-prefixed parameter, and the ordered rows
				// come from pd_contabilidade_obterFilaPagamento.
				var D = new clsAcessoDados();
				foreach(object estaChave in keys.Keys)
				{
					D._ixvivexAddParametro( "@" + estaChave , keys[estaChave].ToString() );
				}
				return(D._ixvivexGetDataTable("dbo.pd_contabilidade_obterFilaPagamento"));
			}
			catch(Exception ex) {
                throw new Exception(ex.Message);
            }
		}
		
		public void JustificarPagamento(Hashtable keys)
		{
		    try {
                // Uses the shared AcessoDados when one is set. The Hashtable entries are the only
                // parameters, so whatever the procedure needs must be supplied in keys; the
                // object's properties are not sent.
                clsAcessoDados D = (acessoDados != null)? acessoDados : new clsAcessoDados();
				foreach(object estaChave in keys.Keys)
				{
					D._ixvivexAddParametro( "@" + estaChave , keys[estaChave].ToString() );
				}
				
				D._ixvivexExecProcedure("dbo.pd_Contabilidade_GravarJustificativaFilaPagamento");
				// The Alteracao log is built from this object's current fields, which this method
				// does not change.
				GravarLogEvento(Evento.Alteracao);
			} catch(Exception ex) {
                throw new Exception(ex.Message);
            }
		}

		public static DataTable ConsultarDocumentoEntrega(String busca, Hashtable keys)
		{
			try {
                var D = new clsAcessoDados();
				// Same busca-plus-keys pattern as Consultar, but the procedure is
				// pd_Processo_ConsultarDocumentoEntrega.
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach(object estaChave in keys.Keys)
				{
					D._ixvivexAddParametro( "@" + estaChave , keys[estaChave].ToString() );
				}
				return(D._ixvivexGetDataTable("dbo.pd_Processo_ConsultarDocumentoEntrega"));
			}
			catch(Exception ex) {
                throw new Exception(ex.Message);
            }
		}

		/// <summary>
		/// Atualiza este objeto na tabela do banco de dados
		/// </summary>
		public void AtualizarCompleto()
		{
		    try {
                // Sends the four key fields plus the document, beneficiary, travel and email
                // fields to pd_Processo_AtualizarFilaPagamento. nu_fila, the empenho fields,
                // tp_restosapagar, nu_cnpjusuario, nu_cpf, nu_cpfcadastro, sq_grupoempresa,
                // fl_transacao and dt_anorp are not passed, unlike Atualizar, which sends every
                // column.
                clsAcessoDados D = (acessoDados != null)? acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
				D._ixvivexAddParametro("@sq_filapagamento", SqlDbType.Int, sqFilaPagamento);
				D._ixvivexAddParametro("@tp_documento", SqlDbType.Char, tpDocumento);
				D._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, nuDocumento);
				D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, dtEmissao);
				D._ixvivexAddParametro("@vl_documento", SqlDbType.Float, vlDocumento);
				D._ixvivexAddParametro("@nm_documento", SqlDbType.VarChar, nmDocumento);
				D._ixvivexAddParametro("@sg_uf", SqlDbType.Char, sgUf);
				D._ixvivexAddParametro("@nu_serie", SqlDbType.VarChar, nuSerie);
				D._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, dtValidade);
				D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
				// ds_email comes from the DsEmail property, which is stored untrimmed.
				D._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, dsEmail);
				D._ixvivexAddParametro("@nm_beneficiario", SqlDbType.VarChar, nmBeneficiario);
				D._ixvivexAddParametro("@nm_destinoviagem", SqlDbType.VarChar, nmDestinoviagem);
				D._ixvivexAddParametro("@nu_cpfbeneficiario", SqlDbType.Char, nuCpfbeneficiario);
				D._ixvivexAddParametro("@dt_saida", SqlDbType.DateTime, dtSaida);
				D._ixvivexAddParametro("@dt_chegada", SqlDbType.DateTime, dtChegada);
			
				// Alteracao is logged only after this procedure returns without error.
				D._ixvivexExecProcedure("dbo.pd_Processo_AtualizarFilaPagamento");
				GravarLogEvento(Evento.Alteracao);
			}
			catch(Exception ex) {
                throw new Exception(ex.Message);
            }
		}
		#endregion
		/// <summary>
		/// Both event delegates receive the clsAcessoDados that Inserir is using, still inside its
		/// transaction, together with the FilaPagamento being inserted.
		/// </summary>
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, FilaPagamento f);
		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, FilaPagamento f);
    }
}
