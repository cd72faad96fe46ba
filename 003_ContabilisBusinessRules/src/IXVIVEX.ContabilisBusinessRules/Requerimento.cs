using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;


namespace _ixvivex.ContabilisBusinessRules
{
	/// <summary>
	/// Classe de acesso a dados de _ixvivex.ContabilisBusinessRules.Requerimento
	/// </summary>
	public class Requerimento
	{
		#region Declaração de Eventos.
			public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Requerimento r);
			public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Requerimento r);
		#endregion
	
		#region Variáveis Internas.		
		string[] keysName = new string[]{"sq_requerimento", "nu_cnpj", };
		private clsAcessoDados acessoDados = null;
		
		private string nuCnpj = null;
		private int sqRequerimento;
		private DateTime dtRequerimento;
		private DateTime dtRetorno;
		private DateTime? dtFinalizacao;
		private string dsRequerimento = null;
		private string dsRetorno = null;
		private string nmRequerente = null;
		private string nuTelefone = null;
		private string dsEmail = null;
		private string nuCpfcnpj = null;
		private string nmContato = null;
		private int sqTiporequerimento;
		private string nuAutenticacao = null;
		#endregion

		#region Construtor.
			/// <summary>
			/// Construtor interno de _ixvivex.ContabilisBusinessRules.Requerimento
			/// </summary>
			public Requerimento()
			{
    
			}
			#endregion

		#region Eventos.
			public event AntesDeInserirEventHandler AntesDeInserir;
			public event DepoisDeInserirEventHandler DepoisDeInserir;
		#endregion

			#region Propriedades.
		/// <summary>
		/// Propriedade (getter/setter) da propriedade AcessoDados.
		/// </summary>
		public clsAcessoDados AcessoDados
		{
			get
			{
				return this.acessoDados;
			}
			set
			{
				this.acessoDados = value;
			}
		}
		/// <summary>
		/// Propriedade (getter/setter) da propriedade NuCnpj.
		/// </summary>
		[PrimaryKey()]
		public string NuCnpj {
			get { return nuCnpj; }
			set { nuCnpj = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
		}
		/// <summary>
		/// Propriedade (getter/setter) da propriedade SqRequerimento.
		/// </summary>
		[PrimaryKey()]
		public int SqRequerimento {
			get { return sqRequerimento; }
			set { sqRequerimento = value; }
		}
		/// <summary>
		/// Propriedade (getter/setter) da propriedade DtRequerimento.
		/// </summary>
		public DateTime DtRequerimento {
			get { return dtRequerimento; }
			set { dtRequerimento = value; }
		}
		/// <summary>
		/// Propriedade (getter/setter) da propriedade DtRetorno.
		/// </summary>
		public DateTime DtRetorno {
			get { return dtRetorno; }
			set { dtRetorno = value; }
		}
		/// <summary>
		/// Propriedade (getter/setter) da propriedade DtFinalizacao.
		/// </summary>
		public DateTime? DtFinalizacao {
			get { return dtFinalizacao; }
			set { dtFinalizacao = value; }
		}
		/// <summary>
		/// Propriedade (getter/setter) da propriedade DsRequerimento.
		/// </summary>
		public string DsRequerimento {
			get { return dsRequerimento; }
			set { dsRequerimento = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
		}
		/// <summary>
		/// Propriedade (getter/setter) da propriedade DsRetorno.
		/// </summary>
		public string DsRetorno {
			get { return dsRetorno; }
			set { dsRetorno = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
		}
		/// <summary>
		/// Propriedade (getter/setter) da propriedade NmRequerente.
		/// </summary>
		public string NmRequerente {
			get { return nmRequerente; }
			set { nmRequerente = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
		}
		/// <summary>
		/// Propriedade (getter/setter) da propriedade NuTelefone.
		/// </summary>
		public string NuTelefone {
			get { return nuTelefone; }
			set { nuTelefone = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
		}
		/// <summary>
		/// Propriedade (getter/setter) da propriedade DsEmail.
		/// </summary>
		public string DsEmail {
			get { return dsEmail; }
			set { dsEmail = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
		}
		/// <summary>
		/// Propriedade (getter/setter) da propriedade NuCpfcnpj.
		/// </summary>
		public string NuCpfcnpj {
			get { return nuCpfcnpj; }
			set { nuCpfcnpj = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
		}
		/// <summary>
		/// Propriedade (getter/setter) da propriedade NmContato.
		/// </summary>
		public string NmContato {
			get { return nmContato; }
			set { nmContato = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
		}
		/// <summary>
		/// Propriedade (getter/setter) da propriedade SqTiporequerimento.
		/// </summary>
		public int SqTiporequerimento {
			get { return sqTiporequerimento; }
			set { sqTiporequerimento = value; }
		}
		/// <summary>
		/// Propriedade (getter/setter) da propriedade NuAutenticacao.
		/// </summary>
		public string NuAutenticacao {
			get { return nuAutenticacao; }
			set { nuAutenticacao = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
		}
		#endregion

		#region Events
		/// <summary>
		/// Grava os Logs de Eventos da Classe
		/// </summary>
		private void GravarLogEvento(Evento evento)
		{
			Log log = new Log(this);
			log.Gravar(evento);
		}
		#endregion
		
		#region Métodos.
		/// <summary>
		/// Método de inclusão do(a) Requerimento.
		/// </summary>
		public void Inserir()
		{    
			clsAcessoDados dados = (acessoDados == null ? new clsAcessoDados(clsAcessoDados.Conexao.Padrao) : acessoDados);

			try
			{            
				dados.IniciarTransacao();
				if (AntesDeInserir != null) { AntesDeInserir(dados, this); }

				dados.Parametros.Clear();
				dados._ixvivexAddParametro("@sq_requerimento", SqlDbType.Int, ParameterDirection.Output);
				dados.Parametros["@sq_requerimento"].Size = 4;
				dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				dados._ixvivexAddParametro("@dt_requerimento", SqlDbType.DateTime, dtRequerimento);
				dados._ixvivexAddParametro("@dt_retorno", SqlDbType.DateTime, dtRetorno);
				dados._ixvivexAddParametro("@dt_finalizacao", SqlDbType.DateTime, dtFinalizacao);
				dados._ixvivexAddParametro("@ds_requerimento", SqlDbType.VarChar, dsRequerimento);
				dados._ixvivexAddParametro("@ds_retorno", SqlDbType.VarChar, dsRetorno);
				dados._ixvivexAddParametro("@nm_requerente", SqlDbType.VarChar, nmRequerente);
				dados._ixvivexAddParametro("@nu_telefone", SqlDbType.VarChar, nuTelefone);
				dados._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, dsEmail);
				dados._ixvivexAddParametro("@nu_cpfcnpj", SqlDbType.VarChar, nuCpfcnpj);
				dados._ixvivexAddParametro("@nm_contato", SqlDbType.VarChar, nmContato);
				dados._ixvivexAddParametro("@sq_tiporequerimento", SqlDbType.SmallInt, sqTiporequerimento);
				dados._ixvivexAddParametro("@nu_autenticacao", SqlDbType.VarChar, nuAutenticacao);							
				dados._ixvivexExecProcedure("dbo.pi_Requerimento");
				sqRequerimento = Convert.ToInt32(dados.Parametros["@sq_requerimento"].Value.ToString());
				if (DepoisDeInserir != null) { DepoisDeInserir(dados, this); }

				dados.FinalizarTransacao();
				
				GravarLogEvento(Evento.Inclusao);				
			} 
			catch (Exception ex)
			{    
				throw new Exception( ex.Message );
			}
			finally
			{
				dados.FecharConexao();
			}
		}
		/// <summary>
		/// Método para inserir vários(as) Requerimento de uma única vez. Exclui do banco antes da inserção.
		/// </summary>
		/// <param name="ListRequerimento">Lista de Requerimento que será inserido(a) na base utilizando uma transação. O parâmetro sqRequerimento não é atribuído na lista.</param>
		/// <param name="keysExclusao">Chaves e valores utilizados para exclusão dos(as) Requerimento.</param>
		public void Inserir(List<Requerimento> ListRequerimento, Hashtable keysExclusao)
		{            
			clsAcessoDados dados = (acessoDados == null ? new clsAcessoDados(clsAcessoDados.Conexao.Padrao) : acessoDados);
			try
			{            
				dados.IniciarTransacao();


				if( keysExclusao.Count > 0 )
				{
					foreach (object objKey in keysExclusao.Keys)
					{
						dados._ixvivexAddParametro("@" + objKey.ToString(), keysExclusao[objKey].ToString());
					}
					dados._ixvivexExecProcedure("dbo.pe_Requerimento");
				}
				for (int i = 0; i < ListRequerimento.Count; i++)
				{
                
					dados.Parametros.Clear();
					this.nuCnpj = ListRequerimento[i].NuCnpj;
		this.dtRequerimento = ListRequerimento[i].DtRequerimento;
		this.dtRetorno = ListRequerimento[i].DtRetorno;
		this.dtFinalizacao = ListRequerimento[i].DtFinalizacao;
		this.dsRequerimento = ListRequerimento[i].DsRequerimento;
		this.dsRetorno = ListRequerimento[i].DsRetorno;
		this.nmRequerente = ListRequerimento[i].NmRequerente;
		this.nuTelefone = ListRequerimento[i].NuTelefone;
		this.dsEmail = ListRequerimento[i].DsEmail;
		this.nuCpfcnpj = ListRequerimento[i].NuCpfcnpj;
		this.nmContato = ListRequerimento[i].NmContato;
		this.sqTiporequerimento = ListRequerimento[i].SqTiporequerimento;
		this.nuAutenticacao = ListRequerimento[i].NuAutenticacao;
					
					dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
					dados._ixvivexAddParametro("@dt_requerimento", SqlDbType.DateTime, dtRequerimento);
					dados._ixvivexAddParametro("@dt_retorno", SqlDbType.DateTime, dtRetorno);
					dados._ixvivexAddParametro("@dt_finalizacao", SqlDbType.DateTime, dtFinalizacao);
					dados._ixvivexAddParametro("@ds_requerimento", SqlDbType.VarChar, dsRequerimento);
					dados._ixvivexAddParametro("@ds_retorno", SqlDbType.VarChar, dsRetorno);
					dados._ixvivexAddParametro("@nm_requerente", SqlDbType.VarChar, nmRequerente);
					dados._ixvivexAddParametro("@nu_telefone", SqlDbType.VarChar, nuTelefone);
					dados._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, dsEmail);
					dados._ixvivexAddParametro("@nu_cpfcnpj", SqlDbType.VarChar, nuCpfcnpj);
					dados._ixvivexAddParametro("@nm_contato", SqlDbType.VarChar, nmContato);
					dados._ixvivexAddParametro("@sq_tiporequerimento", SqlDbType.SmallInt, sqTiporequerimento);
					dados._ixvivexAddParametro("@nu_autenticacao", SqlDbType.VarChar, nuAutenticacao);							
					dados._ixvivexExecProcedure("dbo.pi_Requerimento");
					GravarLogEvento(Evento.Inclusao);
				}    
				dados.FinalizarTransacao();
			} 
			catch (Exception ex)
			{    
				throw new Exception( ex.Message );
			}
			finally
			{
				dados.FecharConexao();
			}
		}
    
		/// <summary>
		/// Método de alteração do(a) Requerimento.
		/// </summary>
		public void Atualizar()
		{
			try
			{
				clsAcessoDados dados = (acessoDados == null ? new clsAcessoDados() : acessoDados);
				dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				dados._ixvivexAddParametro("@sq_requerimento", SqlDbType.Int, sqRequerimento);
				dados._ixvivexAddParametro("@dt_requerimento", SqlDbType.DateTime, dtRequerimento);
				dados._ixvivexAddParametro("@dt_retorno", SqlDbType.DateTime, dtRetorno);
				dados._ixvivexAddParametro("@dt_finalizacao", SqlDbType.DateTime, dtFinalizacao);
				dados._ixvivexAddParametro("@ds_requerimento", SqlDbType.VarChar, dsRequerimento);
				dados._ixvivexAddParametro("@ds_retorno", SqlDbType.VarChar, dsRetorno);
				dados._ixvivexAddParametro("@nm_requerente", SqlDbType.VarChar, nmRequerente);
				dados._ixvivexAddParametro("@nu_telefone", SqlDbType.VarChar, nuTelefone);
				dados._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, dsEmail);
				dados._ixvivexAddParametro("@nu_cpfcnpj", SqlDbType.VarChar, nuCpfcnpj);
				dados._ixvivexAddParametro("@nm_contato", SqlDbType.VarChar, nmContato);
				dados._ixvivexAddParametro("@sq_tiporequerimento", SqlDbType.SmallInt, sqTiporequerimento);
				dados._ixvivexAddParametro("@nu_autenticacao", SqlDbType.VarChar, nuAutenticacao);
				dados._ixvivexExecProcedure("dbo.pa_Requerimento");
				
				
				GravarLogEvento(Evento.Alteracao);
			}
			catch (Exception ex)
			{    
				throw new Exception( ex.Message );
			}
		}
    
		/// <summary>
		/// Método de exclusão do(a) Requerimento.
		/// </summary>
		public void Excluir()
		{			
			try
			{
				clsAcessoDados dados = (acessoDados == null ? new clsAcessoDados() : acessoDados);
				dados._ixvivexAddParametro("@sq_requerimento", SqlDbType.Int, sqRequerimento);
				dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				dados._ixvivexExecProcedure("dbo.pe_Requerimento");
				GravarLogEvento(Evento.Exclusao); 
			}
			catch (Exception ex)
			{    
				throw new Exception( ex.Message );
			}

		}
	
		/// <summary>
		/// Método de exclusão do(a) Requerimento usando transações.
		/// </summary>
		/// <param name="ListRequerimento">lista de Requerimento para exclusão no banco usando transações.</param>
		public void Excluir(List<Requerimento> ListRequerimento)
		{			    
			clsAcessoDados dados = (acessoDados == null ? new clsAcessoDados(clsAcessoDados.Conexao.Padrao) : acessoDados);
			try
			{
				dados.IniciarTransacao();

				for (int i = 0; i < ListRequerimento.Count; i++)
				{
					dados.Parametros.Clear();
					this.nuCnpj = ListRequerimento[i].NuCnpj;
					this.sqRequerimento = ListRequerimento[i].SqRequerimento;
					dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
					dados._ixvivexAddParametro("@sq_requerimento", SqlDbType.Int, sqRequerimento);
					dados._ixvivexExecProcedure("dbo.pe_Requerimento");
					GravarLogEvento(Evento.Exclusao);
				}
			
				dados.FinalizarTransacao();
			} 
			catch (Exception ex)
			{    
				throw new Exception(ex.Message );
			}
			finally
			{
				dados.FecharConexao();
			}
		}
		/// <summary>
		/// Método que verifica se existe Requerimento cadastrado.
		/// </summary>
		/// <param name="keys">Chave(s) e valor(es) a ser(em) verificado(s) se existe(m) cadastrado(s).</param>
		/// <returns>Retorna verdadeiro (TRUE) caso exista e falso (FALSE) caso não exista.</returns>
		public static bool Existe(Hashtable keys)
		{
			bool blnExiste = false;
			if (keys.Count > 0)
			{
				clsAcessoDados dados = new clsAcessoDados();

				foreach (object objKey in keys.Keys)
				{
					dados._ixvivexAddParametro("@" + objKey.ToString(), keys[objKey].ToString());
				}
				dados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
				dados._ixvivexExecProcedure("dbo.pc_Requerimento_Existe");
				if (dados.Parametros["ReturnValue"].Value.ToString() == "1")
				{
					blnExiste = true;
				}
			}
			return blnExiste;
		}
	
		/// <summary>
		/// Método de consulta a um(a) Requerimento.
		/// </summary>
		/// <param name="busca">parâmetro de busca A: busca por todos os campos da tabela B: busca pelas chaves da tabela dentro do Hastable. C: busca plicada onde [critério da(as) variável(is) do(s) campo(s) da lista suspensa] = [ critério do(s) campo(s) da caixa de texto]."</param>
		/// <returns>retorna datatable do tipo Requerimento.</returns>
		public static DataTable Consultar( string busca )
		{
			try
			{
				clsAcessoDados dados = new clsAcessoDados();
				dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return dados._ixvivexGetDataTable("dbo.pc_Requerimento");
			}
			catch (Exception ex)
			{    
				throw new Exception(ex.Message );
			}
		}
	
		/// <summary>
		/// Método de consulta a um(a) Requerimento.
		/// </summary>
		/// <param name="busca">parâmetro de busca A: busca por todos os campos da tabela B: busca pelas chaves da tabela dentro do Hastable. C: busca plicada onde [critério da(as) variável(is) do(s) campo(s) da lista suspensa] = [ critério do(s) campo(s) da caixa de texto]."</param>
		/// <param name="keys">Hashtable contendo as chaves de busca caso seja necessário procura especificando valores com parametro B do primeiro parâmetro.</param>
		/// <returns>retorna DataTable contendo o banco de dados com as chaves da Hastable carregadas.</returns>
		public static DataTable Consultar( string busca,  Hashtable keys )
		{
			try
			{
				clsAcessoDados dados = new clsAcessoDados();
				dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach (object objKey in keys.Keys)
				{
					dados._ixvivexAddParametro("@" + objKey.ToString(), keys[objKey].ToString());
				}
				return dados._ixvivexGetDataTable("dbo.pc_Requerimento");
			}
			catch (Exception ex)
			{    
				throw new Exception(ex.Message );
			}
		}
	
		/// <summary>
		/// Método de consulta a um(a) Requerimento.
		/// </summary>
		/// <param name="busca">parâmetro de busca A: busca por todos os campos da tabela B: busca pelas chaves da tabela dentro do Hastable. C: busca plicada onde [critério da(as) variável(is) do(s) campo(s) da lista suspensa] = [ critério do(s) campo(s) da caixa de texto]."</param>
		/// <returns>retorna SqlDataReader contendo o banco de dados.</returns>
		public static SqlDataReader ConsultarReader( string busca )
		{
			
			try
			{
				clsAcessoDados dados = new clsAcessoDados();
				dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return dados._ixvivexGetDataReader("dbo.pc_Requerimento");
			}
			catch (Exception ex)
			{    
				throw new Exception(ex.Message );
			}
		}

		/// <summary>
		/// Método de consulta a um(a) Requerimento.
		/// </summary>
		/// <param name="busca">parâmetro de busca A: busca por todos os campos da tabela B: busca pelas chaves da tabela dentro do Hastable. C: busca plicada onde [critério da(as) variável(is) do(s) campo(s) da lista suspensa] = [ critério do(s) campo(s) da caixa de texto]."</param>
		/// <param name="keys">Hashtable contendo as chaves de busca caso seja necessário procura especificando valores com parametro B do primeiro parâmetro.</param>
		/// <returns>retorna SqlDataReader contendo o banco de dados com as chaves da Hastable carregadas.</returns>
		public static SqlDataReader ConsultarReader( string busca,  Hashtable keys )
		{
			
			try
			{
				clsAcessoDados dados = new clsAcessoDados();
				dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach (object objKey in keys.Keys)
				{
					dados._ixvivexAddParametro("@" + objKey.ToString(), keys[objKey].ToString());
				}
				return dados._ixvivexGetDataReader("dbo.pc_Requerimento");
			}
			catch (Exception ex)
			{    
				throw new Exception(ex.Message );
			}
		}

		/// <summary>
		/// Método de consulta a um(a) Requerimento.
		/// </summary>
		///Para gerar a autenticidade dos requerimentos
		/// <param name="busca">parâmetro de busca A: busca por todos os campos da tabela B: busca pelas chaves da tabela dentro do Hastable. C: busca plicada onde [critério da(as) variável(is) do(s) campo(s) da lista suspensa] = [ critério do(s) campo(s) da caixa de texto]."</param>
		/// <param name="keys">Hashtable contendo as chaves de busca caso seja necessário procura especificando valores com parametro B do primeiro parâmetro.</param>
		/// <returns>retorna DataTable contendo o banco de dados com as chaves da Hastable carregadas.</returns>
		public static DataTable ConsultarCompleto(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados dados = new clsAcessoDados();
				dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach (object objKey in keys.Keys)
				{
					dados._ixvivexAddParametro("@" + objKey.ToString(), keys[objKey].ToString());
				}
				return dados._ixvivexGetDataTable("dbo.pd_Tributos_ObterTributoRequerimento");
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Método de inclusão do(a) Requerimento, com o campo nu_autenticacao.
		/// </summary>
		public void InserirComAutenticidade()
		{
			clsAcessoDados dados = (acessoDados == null ? new clsAcessoDados(clsAcessoDados.Conexao.Padrao) : acessoDados);

			try
			{
				dados.IniciarTransacao();
				if (AntesDeInserir != null) { AntesDeInserir(dados, this); }

				dados.Parametros.Clear();
				dados._ixvivexAddParametro("@sq_requerimento", SqlDbType.Int, ParameterDirection.Output);
				dados.Parametros["@sq_requerimento"].Size = 4;
				dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				dados._ixvivexAddParametro("@dt_requerimento", SqlDbType.DateTime, dtRequerimento);
				dados._ixvivexAddParametro("@dt_retorno", SqlDbType.DateTime, dtRetorno);
				dados._ixvivexAddParametro("@dt_finalizacao", SqlDbType.DateTime, dtFinalizacao);
				dados._ixvivexAddParametro("@ds_requerimento", SqlDbType.VarChar, dsRequerimento);
				dados._ixvivexAddParametro("@ds_retorno", SqlDbType.VarChar, dsRetorno);
				dados._ixvivexAddParametro("@nm_requerente", SqlDbType.VarChar, nmRequerente);
				dados._ixvivexAddParametro("@nu_telefone", SqlDbType.VarChar, nuTelefone);
				dados._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, dsEmail);
				dados._ixvivexAddParametro("@nu_cpfcnpj", SqlDbType.VarChar, nuCpfcnpj);
				dados._ixvivexAddParametro("@nm_contato", SqlDbType.VarChar, nmContato);
				dados._ixvivexAddParametro("@sq_tiporequerimento", SqlDbType.SmallInt, sqTiporequerimento);
				dados._ixvivexAddParametro("@nu_autenticacao", SqlDbType.VarChar, nuAutenticacao);
				dados._ixvivexExecProcedure("dbo.pd_Tributos_InserirRequerimento");
				sqRequerimento = Convert.ToInt32(dados.Parametros["@sq_requerimento"].Value.ToString());
				if (DepoisDeInserir != null) { DepoisDeInserir(dados, this); }

				dados.FinalizarTransacao();

				GravarLogEvento(Evento.Inclusao);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally
			{
				dados.FecharConexao();
			}
		}
		#endregion
}
}
