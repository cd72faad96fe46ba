/*
 * Saves and queries taxpayer re-registration records through stored procedures, taking each
 * parameter value from the instance's fields. String properties normalize input before it reaches
 * those fields. The write methods (Inserir, Atualizar, Excluir, AprovarReprovar) copy the fields
 * into named parameters on a clsAcessoDados object, run one procedure and write a log entry built
 * from the instance. When AcessoDados is set, every instance write method runs on that accessor
 * instead of creating its own, so a caller can group them with other work. The list-based variants
 * reuse the instance's own fields as scratch space for each element, and the static methods build
 * their own accessor and return a DataTable, SqlDataReader or flag.
 */
using System;
using System.Collections.Generic;


using System.Windows.Forms;

using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data;
using _ixvivex.Dominus;
using System.Collections;
using _ixvivex.Dados;

namespace _ixvivex.ContabilisBusinessRules
{
	public class ContribuinteRecadastramento
	{
		#region Variaveis
		/// <summary>
		/// Optional shared accessor. When it is null, each write method creates its own. Inserir,
		/// both list methods and AprovarReprovar call FecharConexao in their finally blocks even
		/// when the accessor came from the caller.
		/// </summary>
		private clsAcessoDados acessoDados = null;
		private string[] keysName = new string[] {"nu_cnpj", "sq_contribuinteRecadastramento" };
		private string nmContribuinte = null;
		/// <summary>
		/// Filled from the output parameter by the parameterless Inserir. Atualizar, Excluir and
		/// AprovarReprovar send it to identify the row.
		/// </summary>
		private int sqContribuinterecadastramento;
		private string nuCpfcnpjcontribuinte = null;
		private string dsLogradouro = null;
		private string dsBairro = null;
		private string nuLogradouro = null;
		private string dsComplemento = null;
		private string dsEmail = null;
		private string nuCep = null;
		private string nuTelefone = null;
		private string nuCelular = null;
		private string cdMunicipio = null;
		private string nuCnpj = null;
		private Nullable<int> sqLogradouro;
		private Nullable<int> sqBairro;
		/// <summary>
		/// Not nullable, so 0 is sent when it was never set.
		/// </summary>
		private int cdPais;
		private Nullable<int> sqContribuinte;
		private string nuCpfresponsavel;
		/// <summary>
		/// This field and the next are sent only by AprovarReprovar, and
		/// ObterColunasComValoresDiferentes also sends the agent id.
		/// </summary>
		private int sqGrupoempresaresponsavel;
		private int sqAgenterecadastramento;
		private bool flAprovacao;
		/// <summary>
		/// Written only by AprovarReprovar from the procedure's output parameter, and
		/// DateTime.MinValue until then.
		/// </summary>
		private DateTime dtAprovacaoReprovacao;
		#endregion

		#region Propriedades
		public clsAcessoDados AcessoDados
		{
			set
			{
				acessoDados = value;
			}
			get
			{
				return acessoDados;
			}
		}
		public string NmContribuinte
		{
			set
			{
				// Null and empty become null, anything else is trimmed. For example, "  abc "
				// becomes "abc", while "   " is not empty before trimming and ends up as "" rather
				// than null. Every other string setter except NuCpfresponsavel follows this rule.
				nmContribuinte = String.IsNullOrEmpty( value ) ? null : value.Trim();
			}
			get
			{
				return nmContribuinte;
			}
		}
		/// <summary>
		/// Marked as a key, like NuCnpj and SqAgenterecadastramento. This class never reads the
		/// attribute itself.
		/// </summary>
		[PrimaryKeyAttribute]
		public int SqContribuinterecadastramento
		{
			set
			{
				sqContribuinterecadastramento = value;
			}
			get
			{
				return sqContribuinterecadastramento;
			}
		}
		public string NuCpfcnpjcontribuinte
		{
			set
			{
				nuCpfcnpjcontribuinte = String.IsNullOrEmpty( value ) ? null : value.Trim();
			}
			get
			{
				return nuCpfcnpjcontribuinte;
			}
		}
		public string DsLogradouro
		{
			set
			{
				dsLogradouro = String.IsNullOrEmpty( value ) ? null : value.Trim();
			}
			get
			{
				return dsLogradouro;
			}
		}
		public string DsBairro
		{
			set
			{
				dsBairro = String.IsNullOrEmpty( value ) ? null : value.Trim();
			}
			get
			{
				return dsBairro;
			}
		}
		public string NuLogradouro
		{
			set
			{
				nuLogradouro = String.IsNullOrEmpty( value ) ? null : value.Trim();
			}
			get
			{
				return nuLogradouro;
			}
		}
		public string DsComplemento
		{
			set
			{
				dsComplemento = String.IsNullOrEmpty( value ) ? null : value.Trim();
			}
			get
			{
				return dsComplemento;
			}
		}
		public string DsEmail
		{
			set
			{
				dsEmail = String.IsNullOrEmpty( value ) ? null : value.Trim();
			}
			get
			{
				return dsEmail;
			}
		}
		public string NuCep
		{
			set
			{
				nuCep = String.IsNullOrEmpty( value ) ? null : value.Trim();
			}
			get
			{
				return nuCep;
			}
		}
		public string NuTelefone
		{
			set
			{
				nuTelefone = String.IsNullOrEmpty( value ) ? null : value.Trim();
			}
			get
			{
				return nuTelefone;
			}
		}
		public string NuCelular
		{
			set
			{
				nuCelular = String.IsNullOrEmpty( value ) ? null : value.Trim();
			}
			get
			{
				return nuCelular;
			}
		}
		public string CdMunicipio
		{
			set
			{
				cdMunicipio = String.IsNullOrEmpty( value ) ? null : value.Trim();
			}
			get
			{
				return cdMunicipio;
			}
		}
		[PrimaryKeyAttribute]
		public string NuCnpj
		{
			set
			{
				nuCnpj = String.IsNullOrEmpty( value ) ? null : value.Trim();
			}
			get
			{
				return nuCnpj;
			}
		}
		public Nullable<int> SqLogradouro
		{
			set
			{
				sqLogradouro = value;
			}
			get
			{
				return sqLogradouro;
			}
		}
		public Nullable<int> SqBairro
		{
			set
			{
				sqBairro = value;
			}
			get
			{
				return sqBairro;
			}
		}
		public int CdPais
		{
			set
			{
				cdPais = value;
			}
			get
			{
				return cdPais;
			}
		}
		public Nullable<int> SqContribuinte
		{
			set
			{
				sqContribuinte = value;
			}
			get
			{
				return sqContribuinte;
			}
		}
		public string NuCpfresponsavel
		{
			set
			{
				// Unlike the other string setters, this stores the value as given, so empty
				// strings and surrounding spaces reach @nu_cpfResponsavel unchanged.
				nuCpfresponsavel = value;
			}
			get
			{
				return nuCpfresponsavel;
			}
		}
		public int SqGrupoempresaresponsavel
		{
			set
			{
				sqGrupoempresaresponsavel = value;
			}
			get
			{
				return sqGrupoempresaresponsavel;
			}
		}
		[PrimaryKeyAttribute]
		public int SqAgenterecadastramento
		{
			set
			{
				sqAgenterecadastramento = value;
			}
			get
			{
				return sqAgenterecadastramento;
			}
		}
		public bool FlAprovacao
		{
			set
			{
				flAprovacao = value;
			}
			get
			{
				return flAprovacao;
			}
		}
		public DateTime DtAprovacaoReprovacao
		{
			set
			{
				dtAprovacaoReprovacao = value;
			}
			get
			{
				return dtAprovacaoReprovacao;
			}
		}
		#endregion

		#region Log
		/// <summary>
		/// Builds the entry from this instance, so it reflects the field values at the moment of
		/// the call. The list methods call it after copying each element into the fields, so every
		/// entry matches its element.
		/// </summary>
		private void GravarLogEvento( Evento evento )
		{
				Log objLog = new Log( this );

				objLog.Gravar( evento );
		}
		#endregion

		#region Eventos
		/// <summary>
		/// Both events are raised only by the parameterless Inserir. They receive the accessor that
		/// holds the open transaction, so handlers can run their own commands inside it.
		/// </summary>
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, ContribuinteRecadastramento c);
		public event AntesDeInserirEventHandler AntesDeInserir;

		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, ContribuinteRecadastramento c);
		public event DepoisDeInserirEventHandler DepoisDeInserir;
		#endregion

		#region Metodos

		public void Inserir()
		{
			// Uses the caller's accessor if set, otherwise a new one on Conexao1. It is declared
			// outside try so that finally can close it.
			clsAcessoDados obj = ( acessoDados != null ) ? acessoDados : new clsAcessoDados( clsAcessoDados.Conexao.Conexao1 );
			try
			{
				obj.IniciarTransacao();

				// Handlers see the instance before any parameter is built, so changes they make to
				// its fields are what get inserted.
				if ( AntesDeInserir != null )
				{
					AntesDeInserir( obj, this );
				}

				// Clears after AntesDeInserir, so parameters a handler left on the accessor don't
				// reach the insert procedure.
				obj.Parametros.Clear();
				// Output parameter that receives the generated id. Size 4 matches a 4-byte int.
				obj._ixvivexAddParametro( "@sq_contribuinterecadastramento", SqlDbType.Int, ParameterDirection.Output );
				obj.Parametros["@sq_contribuinterecadastramento"].Size = 4;
				obj._ixvivexAddParametro( "@nm_contribuinte", SqlDbType.VarChar, nmContribuinte );
				obj._ixvivexAddParametro( "@nu_cpfcnpjcontribuinte", SqlDbType.VarChar, nuCpfcnpjcontribuinte );
				obj._ixvivexAddParametro( "@ds_logradouro", SqlDbType.VarChar, dsLogradouro );
				obj._ixvivexAddParametro( "@ds_bairro", SqlDbType.VarChar, dsBairro );
				obj._ixvivexAddParametro( "@nu_logradouro", SqlDbType.VarChar, nuLogradouro );
				obj._ixvivexAddParametro( "@ds_complemento", SqlDbType.VarChar, dsComplemento );
				obj._ixvivexAddParametro( "@ds_email", SqlDbType.VarChar, dsEmail );
				obj._ixvivexAddParametro( "@nu_cep", SqlDbType.VarChar, nuCep );
				obj._ixvivexAddParametro( "@nu_telefone", SqlDbType.VarChar, nuTelefone );
				obj._ixvivexAddParametro( "@nu_celular", SqlDbType.VarChar, nuCelular );
				obj._ixvivexAddParametro( "@cd_municipio", SqlDbType.VarChar, cdMunicipio );
				obj._ixvivexAddParametro( "@nu_cnpj", SqlDbType.VarChar, nuCnpj );
				obj._ixvivexAddParametro( "@sq_logradouro", SqlDbType.Int, sqLogradouro );
				obj._ixvivexAddParametro( "@sq_bairro", SqlDbType.Int, sqBairro ); 
				obj._ixvivexAddParametro( "@cd_pais", SqlDbType.Int, cdPais );
				obj._ixvivexAddParametro( "@sq_contribuinte", SqlDbType.Int, sqContribuinte );
				obj._ixvivexExecProcedure( "dbo.pi_Contribuinte_recadastramento" );


				// Read back through a string, so an output value of 57 becomes "57" and then 57.
				// This happens before DepoisDeInserir, so handlers already see the new id.
				sqContribuinterecadastramento = Convert.ToInt32( obj.Parametros["@sq_contribuinterecadastramento"].Value.ToString() );

				if ( DepoisDeInserir != null )
				{
					DepoisDeInserir( obj, this );
				}

				obj.FinalizarTransacao();

				// Runs only after FinalizarTransacao, so an exception from logging still reaches
				// the caller after the insert has been finalized.
				GravarLogEvento( Evento.Insercao );
			}
			catch ( Exception e )
			{
				// Callers get a plain Exception that carries only the original message, so they
				// cannot catch by the specific exception type. The finally block still runs.
				throw new Exception( e.Message );
			}
			finally
			{
				obj.FecharConexao();
			}
		}
		/// <summary>
		/// Replaces a set of records in one transaction: it deletes the rows matching keysExclusao,
		/// then inserts each list element. keysExclusao must not be null because its Count is read,
		/// and an empty table skips the delete.
		/// </summary>
		public void Inserir( List<ContribuinteRecadastramento> ListContribuinteRecadastramento, Hashtable keysExclusao)
		{
			clsAcessoDados obj = ( acessoDados != null ) ? acessoDados : new clsAcessoDados( clsAcessoDados.Conexao.Conexao1 );
			try
			{
				obj.IniciarTransacao();

				string NomeParametro;
				if (keysExclusao.Count > 0)
				{
				    foreach (object chave in keysExclusao.Keys)
				    {
				        // Each key becomes a parameter name and its value is sent as text. For
				        // example, key nu_cnpj with value 123 becomes @nu_cnpj = "123".
				        NomeParametro = "@" + chave.ToString();
				        obj._ixvivexAddParametro(NomeParametro, keysExclusao[chave].ToString());
				    }
				    // Uses the same procedure as Excluir. It runs inside the transaction and
				    // before any insert.
				    obj._ixvivexExecProcedure("dbo.pe_Contribuinte_recadastramento");
				}

                
                // Each element goes through the same insert procedure as the parameterless
                // Inserir, but neither event is raised here.
                for (int count = 0; count < ListContribuinteRecadastramento.Count; count++)
                {
                    // Clearing at the top of each pass also drops the delete parameters added
                    // above.
                    obj.Parametros.Clear();
                    // Copies the element into this instance's fields rather than reading the
                    // element directly. As a result, GravarLogEvento logs the current element, and
                    // after the loop this instance holds the last element's values.
                    nmContribuinte = ListContribuinteRecadastramento[count].NmContribuinte;
                    nuCpfcnpjcontribuinte = ListContribuinteRecadastramento[count].NuCpfcnpjcontribuinte;
                    dsLogradouro = ListContribuinteRecadastramento[count].DsLogradouro;
                    dsBairro = ListContribuinteRecadastramento[count].DsBairro;
                    nuLogradouro = ListContribuinteRecadastramento[count].NuLogradouro;
                    dsComplemento = ListContribuinteRecadastramento[count].DsComplemento;
                    dsEmail = ListContribuinteRecadastramento[count].DsEmail;
                    nuCep = ListContribuinteRecadastramento[count].NuCep;
                    nuTelefone = ListContribuinteRecadastramento[count].NuTelefone;
                    nuCelular = ListContribuinteRecadastramento[count].NuCelular;
                    cdMunicipio = ListContribuinteRecadastramento[count].CdMunicipio;
                    nuCnpj = ListContribuinteRecadastramento[count].NuCnpj;
                    sqLogradouro = ListContribuinteRecadastramento[count].SqLogradouro;
                    sqBairro = ListContribuinteRecadastramento[count].SqBairro;
                    cdPais = ListContribuinteRecadastramento[count].CdPais;
                    sqContribuinte = ListContribuinteRecadastramento[count].SqContribuinte;
                    obj._ixvivexAddParametro("@sq_contribuinterecadastramento", SqlDbType.Int, ParameterDirection.Output);
                    obj.Parametros["@sq_contribuinterecadastramento"].Size = 4;
                    obj._ixvivexAddParametro("@nm_contribuinte", SqlDbType.VarChar, nmContribuinte);
                    obj._ixvivexAddParametro("@nu_cpfcnpjcontribuinte", SqlDbType.VarChar, nuCpfcnpjcontribuinte);
                    obj._ixvivexAddParametro("@ds_logradouro", SqlDbType.VarChar, dsLogradouro);
                    obj._ixvivexAddParametro("@ds_bairro", SqlDbType.VarChar, dsBairro);
                    obj._ixvivexAddParametro("@nu_logradouro", SqlDbType.VarChar, nuLogradouro);
                    obj._ixvivexAddParametro("@ds_complemento", SqlDbType.VarChar, dsComplemento);
                    obj._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, dsEmail);
                    obj._ixvivexAddParametro("@nu_cep", SqlDbType.VarChar, nuCep);
                    obj._ixvivexAddParametro("@nu_telefone", SqlDbType.VarChar, nuTelefone);
                    obj._ixvivexAddParametro("@nu_celular", SqlDbType.VarChar, nuCelular);
                    obj._ixvivexAddParametro("@cd_municipio", SqlDbType.VarChar, cdMunicipio);
                    obj._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    obj._ixvivexAddParametro("@sq_logradouro", SqlDbType.Int, sqLogradouro);
                    obj._ixvivexAddParametro("@sq_bairro", SqlDbType.Int, sqBairro);
                    obj._ixvivexAddParametro("@cd_pais", SqlDbType.Int, cdPais);
                    obj._ixvivexAddParametro("@sq_contribuinte", SqlDbType.Int, sqContribuinte);
                    obj._ixvivexExecProcedure("dbo.pi_Contribuinte_recadastramento");
                    GravarLogEvento(Evento.Insercao);
                }
				
				// Reached only if every element was inserted. Any exception jumps to catch and
				// skips this call.
				obj.FinalizarTransacao();
			}
			catch ( Exception e )
			{
				throw new Exception( e.Message );
			}
			finally
			{
				obj.FecharConexao();
			}
		}


        /// <summary>
        /// Updates the row identified by SqContribuinterecadastramento with every address and
        /// contact field. Unlike the insert methods, it calls neither IniciarTransacao,
        /// Parametros.Clear nor FecharConexao, so the state of a shared accessor stays the caller's
        /// concern.
        /// </summary>
        public void Atualizar()
		{
			try
			{
				// Falls back to the parameterless constructor, not the Conexao1 one that the
				// insert methods use.
				clsAcessoDados obj = ( acessoDados != null ) ? acessoDados : new clsAcessoDados();
				obj._ixvivexAddParametro("@nm_contribuinte", SqlDbType.VarChar, nmContribuinte);
                obj._ixvivexAddParametro("@sq_contribuinterecadastramento", SqlDbType.Int, sqContribuinterecadastramento);
                obj._ixvivexAddParametro("@nu_cpfcnpjcontribuinte", SqlDbType.VarChar, nuCpfcnpjcontribuinte);
                obj._ixvivexAddParametro("@ds_logradouro", SqlDbType.VarChar, dsLogradouro);
                obj._ixvivexAddParametro("@ds_bairro", SqlDbType.VarChar, dsBairro);
                obj._ixvivexAddParametro("@nu_logradouro", SqlDbType.VarChar, nuLogradouro);
                obj._ixvivexAddParametro("@ds_complemento", SqlDbType.VarChar, dsComplemento);
                obj._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, dsEmail);
                obj._ixvivexAddParametro("@nu_cep", SqlDbType.VarChar, nuCep);
                obj._ixvivexAddParametro("@nu_telefone", SqlDbType.VarChar, nuTelefone);
                obj._ixvivexAddParametro("@nu_celular", SqlDbType.VarChar, nuCelular);
                obj._ixvivexAddParametro("@cd_municipio", SqlDbType.VarChar, cdMunicipio);
                obj._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                obj._ixvivexAddParametro("@sq_logradouro", SqlDbType.Int, sqLogradouro);
                obj._ixvivexAddParametro("@sq_bairro", SqlDbType.Int, sqBairro);
                obj._ixvivexAddParametro("@cd_pais", SqlDbType.Int, cdPais); 
                obj._ixvivexAddParametro("@sq_contribuinte", SqlDbType.Int, sqContribuinte); 
				obj._ixvivexExecProcedure("dbo.pa_Contribuinte_recadastramento");

				GravarLogEvento( Evento.Alteracao );
			}
			catch ( Exception e )
			{
				throw new Exception( e.Message );
			}
		}

		/// <summary>
		/// Deletes by the pair NuCnpj and SqContribuinterecadastramento, through the same procedure
		/// that the list Inserir uses for its delete step.
		/// </summary>
		public void Excluir()
		{
			try
			{
				clsAcessoDados obj = ( acessoDados != null ) ? acessoDados : new clsAcessoDados();
                obj._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                obj._ixvivexAddParametro("@sq_contribuinterecadastramento", SqlDbType.Int, sqContribuinterecadastramento);
				obj._ixvivexExecProcedure( "dbo.pe_Contribuinte_recadastramento" );

				GravarLogEvento( Evento.Exclusao );
			}
			catch ( Exception e )
			{
				throw new Exception( e.Message );
			}
		}
		/// <summary>
		/// Deletes each listed record by its two keys within one transaction. An empty list runs no
		/// procedure but still calls IniciarTransacao and FinalizarTransacao.
		/// </summary>
		public void Excluir( List<ContribuinteRecadastramento> ListContribuinteRecadastramento )
		{
			clsAcessoDados obj = ( acessoDados != null ) ? acessoDados : new clsAcessoDados( clsAcessoDados.Conexao.Conexao1 );
			try
			{
				obj.IniciarTransacao();

				for ( int count = 0; count < ListContribuinteRecadastramento.Count; count++ )
				{
					obj.Parametros.Clear();
					// The keys are staged in this instance's fields so that each log entry records
					// them. After the loop this instance keeps the last element's keys.
					this.nuCnpj = ListContribuinteRecadastramento[count].NuCnpj;
					this.sqContribuinterecadastramento = ListContribuinteRecadastramento[count].SqContribuinterecadastramento;
					obj._ixvivexAddParametro( "@nu_cnpj", SqlDbType.VarChar, this.nuCnpj );
					obj._ixvivexAddParametro( "@sq_contribuinterecadastramento", SqlDbType.Int, sqContribuinterecadastramento );

					obj._ixvivexExecProcedure( "dbo.pe_Contribuinte_recadastramento" );
					GravarLogEvento( Evento.Exclusao );
				}

				obj.FinalizarTransacao();
			}
			catch ( Exception e )
			{
				throw new Exception( e.Message );
			}
			finally
			{
				obj.FecharConexao();
			}
		}

		/// <summary>
		/// Returns false without touching the database when keys is empty. Otherwise every key
		/// becomes a text parameter named "@" plus the key, and the procedure's return value
		/// decides the result.
		/// </summary>
		public static Boolean Existe( Hashtable keys )
		{
			Boolean existe = false;
			if ( keys.Count > 0 )
			{
				clsAcessoDados obj = new clsAcessoDados();
				foreach ( object chave in keys.Keys )
				{
					String NomeParametro = "@" + chave.ToString();
					obj._ixvivexAddParametro( NomeParametro, keys[chave].ToString() );
				}
				// Read as Bit and compared as text, so only a value that prints as "1" yields
				// true, and 0 or anything else gives false.
				obj._ixvivexAddParametro( "ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue );

				obj._ixvivexExecProcedure("dbo.pc_Contribuinte_recadastramento_Existe");
				existe = ( obj.Parametros["ReturnValue"].Value.ToString() == "1" ) ? true : false;
			}

			return existe;
		}
		/// <summary>
		/// Opens its own accessor, and busca is the only parameter sent.
		/// </summary>
		public static DataTable Consultar( string busca )
		{
			try
			{
				clsAcessoDados obj = new clsAcessoDados();
				obj._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

				return obj._ixvivexGetDataTable("dbo.pc_Contribuinte_recadastramento");
			}
			catch ( Exception e )
			{
				throw new Exception( e.Message );
			}
		}
		/// <summary>
		/// Same procedure as the one-argument overload, plus one text parameter per key named "@"
		/// plus the key.
		/// </summary>
		public static DataTable Consultar( string busca, Hashtable keys )
		{
			try
			{
				clsAcessoDados obj = new clsAcessoDados();

				obj._ixvivexAddParametro( "@busca", SqlDbType.VarChar, busca );
				foreach ( object chave in keys.Keys )
				{
					String NomeParametro = "@" + chave.ToString();
					obj._ixvivexAddParametro( NomeParametro, keys[chave].ToString() );
				}

				return obj._ixvivexGetDataTable( "dbo.pc_Contribuinte_recadastramento" );
			}
			catch ( Exception e )
			{
				throw new Exception( e.Message );
			}
		}
		/// <summary>
		/// Hands the accessor's reader to the caller unread, so the caller does the reading.
		/// </summary>
		public static SqlDataReader  ConsultarReader( string busca )
		{
			try
			{
				clsAcessoDados obj = new clsAcessoDados();
				obj._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

				return obj._ixvivexGetDataReader("dbo.pc_Contribuinte_recadastramento");
			}
			catch ( Exception e )
			{
				throw new Exception( e.Message );
			}
		}
		/// <summary>
		/// Same parameters as Consultar(busca, keys), returned as a reader instead of a table.
		/// </summary>
		public static SqlDataReader ConsultarReader( string busca, Hashtable keys )
		{
			try
			{
				clsAcessoDados obj = new clsAcessoDados();

				obj._ixvivexAddParametro( "@busca", SqlDbType.VarChar, busca );
				foreach ( object chave in keys.Keys )
				{
					String NomeParametro = "@" + chave.ToString();
					obj._ixvivexAddParametro( NomeParametro, keys[chave].ToString() );
				}

				return obj._ixvivexGetDataReader( "dbo.pc_Contribuinte_recadastramento" );
			}
			catch ( Exception e )
			{
				throw new Exception( e.Message );
			}
		}
		/// <summary>
		/// Same parameters as Consultar(busca, keys), but it runs a different procedure.
		/// </summary>
		public static DataTable ConsultarCompleto( string busca, Hashtable keys )
		{
			try
			{
				clsAcessoDados obj = new clsAcessoDados();

				obj._ixvivexAddParametro( "@busca", SqlDbType.VarChar, busca );
				foreach ( object chave in keys.Keys )
				{
					String NomeParametro = "@" + chave.ToString();
					obj._ixvivexAddParametro( NomeParametro, keys[chave].ToString() );
				}

				return obj._ixvivexGetDataTable( "dbo.pd_Tributos_ObterContribuinteRecadastramento"); 
			}
			catch ( Exception e )
			{
				throw new Exception( e.Message );
			}
		}
        /// <summary>
        /// Sends both document numbers, the agent id and the record id, and returns the procedure's
        /// table. It always builds a new accessor and ignores AcessoDados.
        /// </summary>
        public DataTable ObterColunasComValoresDiferentes()
        {
            try
            {
                clsAcessoDados obj = new clsAcessoDados();

                obj._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                obj._ixvivexAddParametro("@nu_cpfCnpjContribuinte", SqlDbType.VarChar, nuCpfcnpjcontribuinte);
                // The int field goes out as SmallInt, so it must lie in -32768..32767.
                obj._ixvivexAddParametro("@sq_agenteRecadastramento", SqlDbType.SmallInt, sqAgenterecadastramento);
                obj._ixvivexAddParametro("@sq_contribuinteRecadastramento", SqlDbType.Int, sqContribuinterecadastramento);

                return obj._ixvivexGetDataTable("dbo.pd_Tributos_ObterColunasDiferentesRecadastramentoContribuinte");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends every address and contact field, plus the responsible person, the group and
        /// FlAprovacao, in one transaction, then reads back the timestamp the procedure sets.
        /// </summary>
        public void AprovarReprovar()
        {
            clsAcessoDados obj = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Conexao1);
            try
            {
                obj.IniciarTransacao();
                obj.Parametros.Clear();
                obj._ixvivexAddParametro("@sq_contribuinterecadastramento", SqlDbType.Int, sqContribuinterecadastramento);
                // The agent id is sent under this different parameter name and as SmallInt, so the
                // same -32768..32767 range applies.
                obj._ixvivexAddParametro("@sq_agenteimobiliario", SqlDbType.SmallInt, sqAgenterecadastramento);
                obj._ixvivexAddParametro("@nm_contribuinte", SqlDbType.VarChar, nmContribuinte);
                obj._ixvivexAddParametro("@nu_cpfcnpjcontribuinte", SqlDbType.VarChar, nuCpfcnpjcontribuinte);
                obj._ixvivexAddParametro("@ds_logradouro", SqlDbType.VarChar, dsLogradouro);
                obj._ixvivexAddParametro("@ds_bairro", SqlDbType.VarChar, dsBairro);
                obj._ixvivexAddParametro("@nu_logradouro", SqlDbType.VarChar, nuLogradouro);
                obj._ixvivexAddParametro("@ds_complemento", SqlDbType.VarChar, dsComplemento);
                obj._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, dsEmail);
                obj._ixvivexAddParametro("@nu_cep", SqlDbType.VarChar, nuCep);
                obj._ixvivexAddParametro("@nu_telefone", SqlDbType.VarChar, nuTelefone);
                obj._ixvivexAddParametro("@nu_celular", SqlDbType.VarChar, nuCelular);
                obj._ixvivexAddParametro("@cd_municipio", SqlDbType.VarChar, cdMunicipio);
                obj._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                obj._ixvivexAddParametro("@sq_logradouro", SqlDbType.Int, sqLogradouro);
                obj._ixvivexAddParametro("@sq_bairro", SqlDbType.Int, sqBairro);
                obj._ixvivexAddParametro("@cd_pais", SqlDbType.Int, cdPais);
                obj._ixvivexAddParametro("@sq_contribuinte", SqlDbType.Int, sqContribuinte);
                obj._ixvivexAddParametro("@nu_cpfResponsavel", SqlDbType.VarChar, nuCpfresponsavel);
                obj._ixvivexAddParametro("@sq_grupoempresaresponsavel", SqlDbType.Int, sqGrupoempresaresponsavel);
                obj._ixvivexAddParametro("@fl_aprovacao", SqlDbType.Bit, flAprovacao);
                // Output-only parameter. Its value is converted before FinalizarTransacao, so a
                // conversion failure also skips that call and lands in catch.
                obj._ixvivexAddParametro("@dt_aprovacaoReprocao", SqlDbType.DateTime, ParameterDirection.Output);
                obj._ixvivexExecProcedure("dbo.pd_Tributos_Contribuinte_Recadastramento_AprovarReprovar");
               
                this.dtAprovacaoReprovacao = Convert.ToDateTime(obj.Parametros["@dt_aprovacaoReprocao"].Value);

                obj.FinalizarTransacao();
                      
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                obj.FecharConexao();
            }
        }
        #endregion
    }
}
