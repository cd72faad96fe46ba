using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
	///<summary>
	///CreatedAt: 17/10/2013 12:33:45
	///Table: [Pneu] 
	/// <para><strong>Columns:</strong> 
	/// <para> string nuCnpj 
	/// <para> DateTime? dtCompra 
	/// <para> string nmFabricante 
	/// <para> int? qtPneu 
	/// <para> string nuSerie 
	/// <para> double? vlNotafiscal 
	/// <para> string dtAno 
	/// <para> int sqPneu 
	/// <para> string nmModelo 
	/// <para> string nuNotafiscal 
	/// <para> DateTime? dtEmissao 
	/// <para> int sqVeiculo 
	/// <para> string nuCnpjcpffornecredor 
	/// <para> double? vlPneu 
	/// <para> string tpEstado 
	/// <para> int? kmVidautil 
	/// <para> string sgExtensao </para>
	/// <para><strong>Keys:</strong> 
	/// <para>string[] nu_cnpj, dt_ano, sq_pneu, sq_veiculo</para>
	///</summary>
	public partial class Pneu 
	{
		private string[] keysName = { "nu_cnpj", "dt_ano", "sq_pneu", "sq_veiculo" };

		public clsAcessoDados AcessoDados { get { return acessoDados; } set { acessoDados = value; } }

		private clsAcessoDados acessoDados = null;
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Pneu p);
		public event AntesDeInserirEventHandler AntesDeInserir;
		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Pneu p);
		public event DepoisDeInserirEventHandler DepoisDeInserir;

				///<summary>
		///Auto Generated Field
		///<para>PrimaryKey = Yes</para>
		///</summary>
		[PrimaryKey()]
		public string NuCnpj { 
			get { return nuCnpj; } 
			set { nuCnpj = string.IsNullOrEmpty(value)? null : value.Trim(); } 
		}
		private string nuCnpj = null;


				///<summary>
		///Auto Generated Field
		///</summary>
		public DateTime? DtCompra { 
			get { return dtCompra; } 
			set { dtCompra = value; } 
		}
		private DateTime? dtCompra;


				///<summary>
		///Auto Generated Field
		///</summary>
		public string NmFabricante { 
			get { return nmFabricante; } 
			set { nmFabricante = string.IsNullOrEmpty(value)? null : value.Trim(); } 
		}
		private string nmFabricante = null;


				///<summary>
		///Auto Generated Field
		///</summary>
		public int? QtPneu { 
			get { return qtPneu; } 
			set { qtPneu = value; } 
		}
		private int? qtPneu;


				///<summary>
		///Auto Generated Field
		///</summary>
		public string NuSerie { 
			get { return nuSerie; } 
			set { nuSerie = string.IsNullOrEmpty(value)? null : value.Trim(); } 
		}
		private string nuSerie = null;


				///<summary>
		///Auto Generated Field
		///</summary>
		public double? VlNotafiscal { 
			get { return vlNotafiscal; } 
			set { vlNotafiscal = value; } 
		}
		private double? vlNotafiscal;


				///<summary>
		///Auto Generated Field
		///<para>PrimaryKey = Yes</para>
		///</summary>
		[PrimaryKey()]
		public string DtAno { 
			get { return dtAno; } 
			set { dtAno = string.IsNullOrEmpty(value)? null : value.Trim(); } 
		}
		private string dtAno = null;


				///<summary>
		///Auto Generated Field
		///<para>PrimaryKey = Yes</para>
		///</summary>
		[PrimaryKey()]
		public int SqPneu { 
			get { return sqPneu; } 
			set { sqPneu = value; } 
		}
		private int sqPneu;


				///<summary>
		///Auto Generated Field
		///</summary>
		public string NmModelo { 
			get { return nmModelo; } 
			set { nmModelo = string.IsNullOrEmpty(value)? null : value.Trim(); } 
		}
		private string nmModelo = null;


				///<summary>
		///Auto Generated Field
		///</summary>
		public string NuNotafiscal { 
			get { return nuNotafiscal; } 
			set { nuNotafiscal = string.IsNullOrEmpty(value)? null : value.Trim(); } 
		}
		private string nuNotafiscal = null;


				///<summary>
		///Auto Generated Field
		///</summary>
		public DateTime? DtEmissao { 
			get { return dtEmissao; } 
			set { dtEmissao = value; } 
		}
		private DateTime? dtEmissao;


				///<summary>
		///Auto Generated Field
		///<para>PrimaryKey = Yes</para>
		///</summary>
		[PrimaryKey()]
		public int SqVeiculo { 
			get { return sqVeiculo; } 
			set { sqVeiculo = value; } 
		}
		private int sqVeiculo;


				///<summary>
		///Auto Generated Field
		///</summary>
		public string NuCnpjcpffornecredor { 
			get { return nuCnpjcpffornecredor; } 
			set { nuCnpjcpffornecredor = string.IsNullOrEmpty(value)? null : value.Trim(); } 
		}
		private string nuCnpjcpffornecredor = null;


				///<summary>
		///Auto Generated Field
		///</summary>
		public double? VlPneu { 
			get { return vlPneu; } 
			set { vlPneu = value; } 
		}
		private double? vlPneu;


				///<summary>
		///Auto Generated Field
		///</summary>
		public string TpEstado { 
			get { return tpEstado; } 
			set { tpEstado = string.IsNullOrEmpty(value)? null : value.Trim(); } 
		}
		private string tpEstado = null;


				///<summary>
		///Auto Generated Field
		///</summary>
		public int? KmVidautil { 
			get { return kmVidautil; } 
			set { kmVidautil = value; } 
		}
		private int? kmVidautil;


				///<summary>
		///Auto Generated Field
		///</summary>
		public string SgExtensao { 
			get { return sgExtensao; } 
			set { sgExtensao = string.IsNullOrEmpty(value)? null : value.Trim(); } 
		}
		private string sgExtensao = null;

		private void GravarLogEvento(Evento evento)
		{
			Log log =  new Log(this);
			log.Gravar(evento);
		}

		///<summary>
		///Insere um registro a partir dos atributos do objeto em memória
		///</summary>
		public void Inserir()
		{
			clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
			try
			{
				D.IniciarTransacao();
				
				//Disparar evento
				if(AntesDeInserir != null) AntesDeInserir(D, this);

				D.Parametros.Clear();	
				D._ixvivexAddParametro("@sq_pneu", SqlDbType.Int, ParameterDirection.Output);
				D.Parametros["@sq_pneu"].Size = 4;
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj  );
				D._ixvivexAddParametro("@dt_compra", SqlDbType.DateTime, dtCompra  );
				D._ixvivexAddParametro("@nm_fabricante", SqlDbType.VarChar, nmFabricante  );
				D._ixvivexAddParametro("@qt_pneu", SqlDbType.Int, qtPneu  );
				D._ixvivexAddParametro("@nu_serie", SqlDbType.VarChar, nuSerie  );
				D._ixvivexAddParametro("@vl_notafiscal", SqlDbType.Float, vlNotafiscal  );
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno  );
				D._ixvivexAddParametro("@nm_modelo", SqlDbType.VarChar, nmModelo  );
				D._ixvivexAddParametro("@nu_notafiscal", SqlDbType.VarChar, nuNotafiscal  );
				D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, dtEmissao  );
				D._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, sqVeiculo  );
				D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor  );
				D._ixvivexAddParametro("@vl_pneu", SqlDbType.Float, vlPneu  );
				D._ixvivexAddParametro("@tp_estado", SqlDbType.Char, tpEstado  );
				D._ixvivexAddParametro("@km_vidautil", SqlDbType.Int, kmVidautil  );
				D._ixvivexAddParametro("@sg_extensao", SqlDbType.VarChar, sgExtensao  );
				D._ixvivexExecProcedure("dbo.pi_Pneu");
				sqPneu = Convert.ToInt32(D.Parametros["@sq_pneu"].Value.ToString());
				
				//Disparar evento
				if(DepoisDeInserir != null) DepoisDeInserir(D, this);
				
				D.FinalizarTransacao();
				GravarLogEvento(Evento.Insert);
			}
			catch(Exception exc)
			{
				throw new Exception(exc.Message);
			}
			finally
			{
				D.FecharConexao();
			}
		}

		///<summary>
		///Insere uma lista de registro
		///</summary>
		///<param name= "ListPneu">Lista com os atributos a serem inseridos no banco</param>
		public void Inserir( List<Pneu> ListPneu, Hashtable keysExclusao )
		{
			clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
			try
			{
				D.IniciarTransacao();
				
				if ( keysExclusao.Count > 0 )
				{
					foreach ( object key in keysExclusao.Keys )
					{
						D._ixvivexAddParametro( "@" + key, keysExclusao[key].ToString() );
					}
					
					D._ixvivexExecProcedure( "dbo.pe_Pneu" );
				}
				
				for ( int i = 0; i < ListPneu.Count; i++ )
				{
					D.Parametros.Clear();
					nuCnpj = ListPneu[i].NuCnpj;
					dtCompra = ListPneu[i].DtCompra;
					nmFabricante = ListPneu[i].NmFabricante;
					qtPneu = ListPneu[i].QtPneu;
					nuSerie = ListPneu[i].NuSerie;
					vlNotafiscal = ListPneu[i].VlNotafiscal;
					dtAno = ListPneu[i].DtAno;
					nmModelo = ListPneu[i].NmModelo;
					nuNotafiscal = ListPneu[i].NuNotafiscal;
					dtEmissao = ListPneu[i].DtEmissao;
					sqVeiculo = ListPneu[i].SqVeiculo;
					nuCnpjcpffornecredor = ListPneu[i].NuCnpjcpffornecredor;
					vlPneu = ListPneu[i].VlPneu;
					tpEstado = ListPneu[i].TpEstado;
					kmVidautil = ListPneu[i].KmVidautil;
					sgExtensao = ListPneu[i].SgExtensao;
					D._ixvivexAddParametro("@sq_pneu", SqlDbType.Int, ParameterDirection.Output);
					D.Parametros["@sq_pneu"].Size = 4;
					D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj  );
					D._ixvivexAddParametro("@dt_compra", SqlDbType.DateTime, dtCompra  );
					D._ixvivexAddParametro("@nm_fabricante", SqlDbType.VarChar, nmFabricante  );
					D._ixvivexAddParametro("@qt_pneu", SqlDbType.Int, qtPneu  );
					D._ixvivexAddParametro("@nu_serie", SqlDbType.VarChar, nuSerie  );
					D._ixvivexAddParametro("@vl_notafiscal", SqlDbType.Float, vlNotafiscal  );
					D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno  );
					D._ixvivexAddParametro("@nm_modelo", SqlDbType.VarChar, nmModelo  );
					D._ixvivexAddParametro("@nu_notafiscal", SqlDbType.VarChar, nuNotafiscal  );
					D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, dtEmissao  );
					D._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, sqVeiculo  );
					D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor  );
					D._ixvivexAddParametro("@vl_pneu", SqlDbType.Float, vlPneu  );
					D._ixvivexAddParametro("@tp_estado", SqlDbType.Char, tpEstado  );
					D._ixvivexAddParametro("@km_vidautil", SqlDbType.Int, kmVidautil  );
					D._ixvivexAddParametro("@sg_extensao", SqlDbType.VarChar, sgExtensao  );
					D._ixvivexExecProcedure("dbo.pi_Pneu");
					sqPneu = Convert.ToInt32(D.Parametros["@sq_pneu"].Value.ToString());
					ListPneu[i].SqPneu = sqPneu;
					GravarLogEvento(Evento.Insert);
				}
				D.FinalizarTransacao();
			}
			catch(Exception exc)
			{
				throw new Exception(exc.Message);
			}
			finally
			{
				D.FecharConexao();
			}
		}

		///<summary>
		///Atualiza os dados de um registro a partir dos atributos do objeto em memória
		///</summary>
		public void Atualizar()
		{
			try
			{
				clsAcessoDados D = acessoDados != null? acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj  );
				D._ixvivexAddParametro("@dt_compra", SqlDbType.DateTime, dtCompra  );
				D._ixvivexAddParametro("@nm_fabricante", SqlDbType.VarChar, nmFabricante  );
				D._ixvivexAddParametro("@qt_pneu", SqlDbType.Int, qtPneu  );
				D._ixvivexAddParametro("@nu_serie", SqlDbType.VarChar, nuSerie  );
				D._ixvivexAddParametro("@vl_notafiscal", SqlDbType.Float, vlNotafiscal  );
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno  );
				D._ixvivexAddParametro("@sq_pneu", SqlDbType.Int, sqPneu  );
				D._ixvivexAddParametro("@nm_modelo", SqlDbType.VarChar, nmModelo  );
				D._ixvivexAddParametro("@nu_notafiscal", SqlDbType.VarChar, nuNotafiscal  );
				D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, dtEmissao  );
				D._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, sqVeiculo  );
				D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor  );
				D._ixvivexAddParametro("@vl_pneu", SqlDbType.Float, vlPneu  );
				D._ixvivexAddParametro("@tp_estado", SqlDbType.Char, tpEstado  );
				D._ixvivexAddParametro("@km_vidautil", SqlDbType.Int, kmVidautil  );
				D._ixvivexAddParametro("@sg_extensao", SqlDbType.VarChar, sgExtensao  );
				D._ixvivexExecProcedure("dbo.pa_Pneu");
				GravarLogEvento(Evento.Update);
			
			} catch (Exception exc ) { throw new Exception( exc.Message ); }
		}

		///<summary>
		///Exclui um registro no banco a partir dos atributos do objeto em memória
		///</summary>
		public void Excluir()
		{
			try
			{
				clsAcessoDados D = acessoDados != null? acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj  );
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno  );
				D._ixvivexAddParametro("@sq_pneu", SqlDbType.Int, sqPneu  );
				D._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, sqVeiculo  );
				D._ixvivexExecProcedure("dbo.pe_Pneu");
				GravarLogEvento(Evento.Delete);
			
			} catch (Exception exc ) { throw new Exception( exc.Message ); }
		}

		///<summary>
		///Exclui uma lista de registro
		///</summary>
		///<param name= "ListPneu">Lista de empresas a serem excluídas</param>
		public void Excluir( List<Pneu>  ListPneu)
		{
			clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
			try
			{
				D.IniciarTransacao();
				
				for (int i = 0; i < ListPneu.Count; i++)
				{
					D.Parametros.Clear();
					nuCnpj = ListPneu[i].NuCnpj;
					dtAno = ListPneu[i].DtAno;
					sqPneu = ListPneu[i].SqPneu;
					sqVeiculo = ListPneu[i].SqVeiculo;
					D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj  );
					D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno  );
					D._ixvivexAddParametro("@sq_pneu", SqlDbType.Int, sqPneu  );
					D._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, sqVeiculo  );
					D._ixvivexExecProcedure("dbo.pe_Pneu");
					GravarLogEvento(Evento.Delete);
				}
				D.FinalizarTransacao();
			}
			catch(Exception exc)
			{
				throw new Exception(exc.Message);
			}
			finally
			{
				D.FecharConexao();
			}
		}

		///<summary>
		///Verifica se existe um registro com as chaves informadas
		///</summary>
		///<param name= "keys">Chaves do registro</param>
		public static bool Existe( Hashtable keys )
		{
			bool _exists = false; 
			if ( keys.Count > 0)
			{
				clsAcessoDados D = new clsAcessoDados();
				
				foreach ( object key in keys.Keys )
				{
					D._ixvivexAddParametro( "@" + key, keys[key].ToString() );
				}
				
				D._ixvivexAddParametro( "ReturnValue", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.ReturnValue );
				D._ixvivexExecProcedure( "dbo.pc_Pneu_Existe");
				_exists = (D.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false;
			}
			return _exists;
		}

		///<summary>
		///Método que consulta os registros do dinamicamente, considerando a busca passada por parâmetro
		///</summary>
		///<param name= "busca">Varchar com a busca dinâmica</param>
		///<returns>
		///<para>DataTable com um registro.</para> 
		///</returns>
		public static DataTable Consultar( string busca)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro( "@busca", System.Data.SqlDbType.VarChar, busca  );
				return D._ixvivexGetDataTable("dbo.pc_Pneu"); 
				
			} catch (Exception exc ) { throw new Exception( exc.Message ); }
		}

		///<summary>
		///Método que consulta os registros do dinamicamente, considerando a busca passada por parâmetro
		///</summary>
		///<param name= "busca">Varchar com a busca dinâmica</param>
		///<returns>
		///<para>DataTable com um registro.</para> 
		///</returns>
		public static DataTable Consultar( string busca, Hashtable keys )
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro( "@busca", System.Data.SqlDbType.VarChar, busca  );
				
				foreach ( object key in keys.Keys )
				{
					D._ixvivexAddParametro( "@" + key, keys[key].ToString() );
				}
				
				return D._ixvivexGetDataTable( "dbo.pc_Pneu" ); 
				
			} catch (Exception exc ) { throw new Exception( exc.Message ); }
		}

		///<summary>
		///Método que consulta os registros do dinamicamente, considerando a busca passada por parâmetro
		///</summary>
		///<param name= "busca">Varchar com a busca dinâmica</param>
		///<returns>
		///<para>Data Reader com um registro.</para> 
		///</returns>
		public static SqlDataReader ConsultarReader(string busca)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro( "@busca", System.Data.SqlDbType.VarChar, busca  );
				return D._ixvivexGetDataReader("dbo.pc_Pneu"); 
				
			} catch (Exception exc ) { throw new Exception( exc.Message ); }
		}

		///<summary>
		///Método que consulta os registros do dinamicamente, considerando a busca passada por parâmetro
		///</summary>
		///<param name= "busca">Varchar com a busca dinâmica</param>
		///<returns>
		///<para>Data Reader com um registro.</para> 
		///</returns>
		public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro( "@busca", System.Data.SqlDbType.VarChar, busca  );
				
				foreach ( object key in keys.Keys )
				{
					D._ixvivexAddParametro( "@" + key, keys[key].ToString() );
				}
				
				return D._ixvivexGetDataReader( "dbo.pc_Pneu" ); 
				
			} catch (Exception exc ) { throw new Exception( exc.Message ); }
		}

		///<summary>
		///Método que consulta os registros do dinamicamente, considerando a busca passada por parâmetro
		///</summary>
		///<param name= "busca">Varchar com a busca dinâmica</param>
		///<returns>
		///<para>DataTable com um registro.</para> 
		///</returns>
		public static DataTable ConsultarCompleto( string busca, Hashtable keys )
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro( "@busca", System.Data.SqlDbType.VarChar, busca  );
				
				foreach ( object key in keys.Keys )
				{
					D._ixvivexAddParametro( "@" + key, keys[key].ToString() );
				}
				
				return D._ixvivexGetDataTable( "dbo.pd_Frota_ConsPneuCompleto" ); 
				
			} catch (Exception exc ) { throw new Exception( exc.Message ); }
		}
	}

}
