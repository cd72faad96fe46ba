/*
 * Holds one row of the Contador table in memory and moves it to and from the database through
 * stored procedures called on a clsAcessoDados object. Instance methods insert, update and delete,
 * using this object's own fields as procedure parameters. Static methods query or test existence,
 * each with a fresh clsAcessoDados. When AcessoDados is set, the single-row methods run on that
 * shared object and leave committing and closing to its owner, while the batch methods start and
 * finish a transaction on it themselves. The batch methods reuse this instance's fields as a
 * cursor over the list, so afterwards the fields hold the last row processed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using _ixvivex.Dados;
using System.Collections.Generic;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
	public class Contador
	{
		/// <summary>
		/// Column names of the five primary key fields, in the same order as the [PrimaryKey]
		/// properties below.
		/// </summary>
		private string[] keysName = new string[] {"nu_cnpj","dt_ano","nu_cnpjCpfForneCredor","nu_cpfResponsavel","dt_inicioGestao"};
		
		/// <summary>
		/// Null by default. While it is null, each instance write creates its own clsAcessoDados,
		/// and Inserir() then handles that object's transaction and closing itself.
		/// </summary>
		private clsAcessoDados acessoDados = null;
		///<summary>
		/// Repassada para os métodos da classe um objeto que tenha sido instanciado com uma transação já iniciada.
		///</summary>	
		public clsAcessoDados AcessoDados
		{
			get { return acessoDados; }
			set { acessoDados = value; }
		}
		
		private string nuCnpj = null;
		/// <summary>
		/// Chave primária. 
		/// </summary>
		[PrimaryKey]
		public string NuCnpj
		{
			get { return nuCnpj; }
			// Null or empty is stored as null and anything else is trimmed, so " 123 " becomes
			// "123". A string of only spaces passes the empty check and is stored as "" after
			// trimming. The other string setters follow the same rule.
			set { nuCnpj = (value == null || value == string.Empty) ? null : value.Trim(); }
		}

		private string dtAno = null;
		/// <summary>
		/// Chave primária. 
		/// </summary>
		[PrimaryKey]
		public string DtAno
		{
			get { return dtAno; }
			set { dtAno = (value == null || value == string.Empty) ? null : value.Trim(); }
		}

		private string nuCnpjcpffornecredor = null;
		/// <summary>
		/// Chave primária. 
		/// </summary>
		[PrimaryKey]
		public string NuCnpjcpffornecredor
		{
			get { return nuCnpjcpffornecredor; }
			set { nuCnpjcpffornecredor = (value == null || value == string.Empty) ? null : value.Trim(); }
		}

		private string nuCpfresponsavel = null;
		/// <summary>
		/// Chave primária. 
		/// </summary>
		[PrimaryKey]
		public string NuCpfresponsavel
		{
			get { return nuCpfresponsavel; }
			set { nuCpfresponsavel = (value == null || value == string.Empty) ? null : value.Trim(); }
		}

		private DateTime dtIniciogestao;
		/// <summary>
		/// Chave primária. 
		/// </summary>
		[PrimaryKey]
		public DateTime DtIniciogestao
		{
			get { return dtIniciogestao; }
			set { dtIniciogestao = value; }
		}

		private DateTime? dtFimgestao;
		public DateTime? DtFimgestao
		{
			get { return dtFimgestao; }
			set { dtFimgestao = value; }
		}

		private string nmResponsavel = null;
		public string NmResponsavel
		{
			get { return nmResponsavel; }
			set { nmResponsavel = (value == null || value == string.Empty) ? null : value.Trim(); }
		}

		private string nuCrc = null;
		public string NuCrc
		{
			get { return nuCrc; }
			set { nuCrc = (value == null || value == string.Empty) ? null : value.Trim(); }
		}

		private string ufCrc = null;
		public string UfCrc
		{
			get { return ufCrc; }
			set { ufCrc = (value == null || value == string.Empty) ? null : value.Trim(); }
		}

		/// <summary>
		/// Not normalized like the strings: the array reference is stored and sent as VarBinary as
		/// is.
		/// </summary>
		private byte[] imAssinatura;
		public byte[] ImAssinatura
		{
			get { return imAssinatura; }
			set { imAssinatura = value; }
		}

		private string flTipo = null;
		public string FlTipo
		{
			get { return flTipo; }
			set { flTipo = (value == null || value == string.Empty) ? null : value.Trim(); }
		}

		/// <summary>
		/// Builds a Log around this instance, so the entry reflects the field values at the moment
		/// of the call. The batch methods call it once per row, after copying that row into the
		/// fields.
		/// </summary>
		private void GravarLogEvento(Evento evento)
		{
			Log log = new Log(this);

			log.Gravar(evento);
		}

		/// <summary>
		/// Raised only by Inserir(), with the clsAcessoDados in use and this instance. The batch
		/// overload raises neither event.
		/// </summary>
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Contador c);
        public event AntesDeInserirEventHandler AntesDeInserir;

        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Contador c);
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        
		///<summary>
		/// Inserir registro na tabela Contador.
		///</summary>	

		public void Inserir()
		{
            // Uses the shared object if it is set. Otherwise it uses a private one that this
            // method owns from start to close.
            clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados();

            try
			{								
				// Only a private D gets its own transaction here. A shared one runs inside
				// whatever transaction its owner started.
				if (acessoDados == null)
					D.IniciarTransacao();

                // evento
                if (AntesDeInserir != null)
                    AntesDeInserir(D, this);

                // Cleared after AntesDeInserir, so parameters a handler added to D do not reach
                // pi_Contador. A handler can still change this instance's fields, which are read
                // below.
                D.Parametros.Clear();
				
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
				D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, this.nuCnpjcpffornecredor);
				D._ixvivexAddParametro("@nu_cpfresponsavel", SqlDbType.VarChar, this.nuCpfresponsavel);
				D._ixvivexAddParametro("@dt_iniciogestao", SqlDbType.DateTime, this.dtIniciogestao);
				D._ixvivexAddParametro("@dt_fimgestao", SqlDbType.DateTime, this.dtFimgestao);
				D._ixvivexAddParametro("@nm_responsavel", SqlDbType.VarChar, this.nmResponsavel);
				D._ixvivexAddParametro("@nu_crc", SqlDbType.VarChar, this.nuCrc);
				D._ixvivexAddParametro("@uf_crc", SqlDbType.VarChar, this.ufCrc);
				D._ixvivexAddParametro("@im_assinatura", SqlDbType.VarBinary, this.imAssinatura);
				D._ixvivexAddParametro("@fl_tipo", SqlDbType.Char, this.flTipo);
								
				D._ixvivexExecProcedure("dbo.pi_Contador");

                // evento
                if (DepoisDeInserir != null)
                    DepoisDeInserir(D, this);

                // The commit comes after DepoisDeInserir. On a private D, an exception from a
                // handler jumps to the catch first, and this method never finalizes the insert.
                if (acessoDados == null)
                    D.FinalizarTransacao();

                // Logged only after the insert succeeded and any private transaction was
                // finalized, so a failed insert writes no log entry.
                GravarLogEvento(Evento.Inserir);
			}
			catch(Exception ex)
			{
				// Rethrows a new Exception that carries only the message. The original exception
				// type and stack trace are not passed on.
				throw new Exception(ex.Message);
			}
            finally
            {
                // Closes only a connection that this method created.
                if (acessoDados == null)
                    D.FecharConexao();
            }
		}

		///<summary>
		/// Inserir lote de registros na tabela Contador.
		///</summary>	
		public void Inserir(List<Contador> ListContador, Hashtable keysExclusao)
		{
            // Unlike Inserir(), this calls IniciarTransacao and FinalizarTransacao on D even when
            // D is the shared AcessoDados object. A null keysExclusao throws at its Count check.
            clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados();

            try
			{
				D.IniciarTransacao();
                
                // exclui existentes
                if (keysExclusao.Count > 0)
                {
                    // Each entry becomes a parameter named "@" plus the key. For example, key
                    // nu_cnpj with value 123 gives @nu_cnpj = "123". Values go through ToString,
                    // so a null value throws. The deletion and the inserts share one transaction,
                    // and an empty Hashtable skips the deletion.
                    foreach (object key in keysExclusao.Keys)
                    {
                        D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }

                    D._ixvivexExecProcedure("dbo.pe_Contador");
                }

                // insere lote novo
				for(int i = 0; i < ListContador.Count; i++)
				{
					// Clearing here also drops the exclusion parameters left over from pe_Contador
					// above.
					D.Parametros.Clear();

					// Copies each list item into this instance's fields so the same parameter code
					// and the log both read this instance. After the loop the fields hold the last
					// item. Reading through the item's properties returns values its setters
					// already normalized.
					nuCnpj = ListContador[i].NuCnpj;
					dtAno = ListContador[i].DtAno;
					nuCnpjcpffornecredor = ListContador[i].NuCnpjcpffornecredor;
					nuCpfresponsavel = ListContador[i].NuCpfresponsavel;
					dtIniciogestao = ListContador[i].DtIniciogestao;
					dtFimgestao = ListContador[i].DtFimgestao;
					nmResponsavel = ListContador[i].NmResponsavel;
					nuCrc = ListContador[i].NuCrc;
					ufCrc = ListContador[i].UfCrc;
					imAssinatura = ListContador[i].ImAssinatura;
					flTipo = ListContador[i].FlTipo;

					D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
					D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
					D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, this.nuCnpjcpffornecredor);
					D._ixvivexAddParametro("@nu_cpfresponsavel", SqlDbType.VarChar, this.nuCpfresponsavel);
					D._ixvivexAddParametro("@dt_iniciogestao", SqlDbType.DateTime, this.dtIniciogestao);
					D._ixvivexAddParametro("@dt_fimgestao", SqlDbType.DateTime, this.dtFimgestao);
					D._ixvivexAddParametro("@nm_responsavel", SqlDbType.VarChar, this.nmResponsavel);
					D._ixvivexAddParametro("@nu_crc", SqlDbType.VarChar, this.nuCrc);
					D._ixvivexAddParametro("@uf_crc", SqlDbType.VarChar, this.ufCrc);
					D._ixvivexAddParametro("@im_assinatura", SqlDbType.VarBinary, this.imAssinatura);
					D._ixvivexAddParametro("@fl_tipo", SqlDbType.Char, this.flTipo);

                    D._ixvivexExecProcedure("dbo.pi_Contador");

                    // One log entry per row, written before the transaction is finalized.
                    GravarLogEvento(Evento.Inserir);
				}

                // A failing row skips this step, so this method finalizes none of the batch in
                // that case.
                D.FinalizarTransacao();
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
            finally
            {
                if (acessoDados == null)
                    D.FecharConexao();
            }
		}
	
		///<summary>
		/// Atualiza registro na tabela Contador.
		///</summary>	

		public void Atualizar()
		{
			try
			{
                // No transaction or connection close is handled here. With a shared AcessoDados,
                // the update runs inside the caller's transaction.
                clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados();

				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
				D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, this.nuCnpjcpffornecredor);
				D._ixvivexAddParametro("@nu_cpfresponsavel", SqlDbType.VarChar, this.nuCpfresponsavel);
				D._ixvivexAddParametro("@dt_iniciogestao", SqlDbType.DateTime, this.dtIniciogestao);
				D._ixvivexAddParametro("@dt_fimgestao", SqlDbType.DateTime, this.dtFimgestao);
				D._ixvivexAddParametro("@nm_responsavel", SqlDbType.VarChar, this.nmResponsavel);
				D._ixvivexAddParametro("@nu_crc", SqlDbType.VarChar, this.nuCrc);
				D._ixvivexAddParametro("@uf_crc", SqlDbType.VarChar, this.ufCrc);
				D._ixvivexAddParametro("@im_assinatura", SqlDbType.VarBinary, this.imAssinatura);
				D._ixvivexAddParametro("@fl_tipo", SqlDbType.Char, this.flTipo);
								
				D._ixvivexExecProcedure("dbo.pa_Contador");

                GravarLogEvento(Evento.Alterar);
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		///<summary>
		/// Excluir registro na tabela Contador.
		///</summary>	
		public void Excluir()
		{
			try
			{
                // Only the five key fields are sent. The same dbo.pe_Contador procedure also
                // serves the key-set deletion in the batch Inserir.
                clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados();

				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar,this.nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar,this.dtAno);
				D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar,this.nuCnpjcpffornecredor);
				D._ixvivexAddParametro("@nu_cpfresponsavel", SqlDbType.VarChar,this.nuCpfresponsavel);
				D._ixvivexAddParametro("@dt_iniciogestao", SqlDbType.DateTime,this.dtIniciogestao);

                D._ixvivexExecProcedure("dbo.pe_Contador");

                GravarLogEvento(Evento.Excluir);
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		///<summary>
		/// Excluir lote de registros na tabela Contador.
		///</summary>	
		public void Excluir(List<Contador> ListContador)
		{
            // Like the batch Inserir, this begins and finalizes a transaction on D even when D is
            // the shared object.
            clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados();

            try
			{
				D.IniciarTransacao();
				
				for(int i = 0; i < ListContador.Count; i++)
				{
					D.Parametros.Clear();

					// Only the key fields are copied. The other fields of this instance keep their
					// previous values, and the per-row log entry carries them.
					nuCnpj = ListContador[i].NuCnpj;
					dtAno = ListContador[i].DtAno;
					nuCnpjcpffornecredor = ListContador[i].NuCnpjcpffornecredor;
					nuCpfresponsavel = ListContador[i].NuCpfresponsavel;
					dtIniciogestao = ListContador[i].DtIniciogestao;

					D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar,this.nuCnpj);
					D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar,this.dtAno);
					D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar,this.nuCnpjcpffornecredor);
					D._ixvivexAddParametro("@nu_cpfresponsavel", SqlDbType.VarChar,this.nuCpfresponsavel);
					D._ixvivexAddParametro("@dt_iniciogestao", SqlDbType.DateTime,this.dtIniciogestao);

                    D._ixvivexExecProcedure("dbo.pe_Contador");

                    GravarLogEvento(Evento.Excluir);
				}

                D.FinalizarTransacao();
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
            finally
            {
                if (acessoDados == null)
                    D.FecharConexao();
            }
		}

		///<summary>
		/// Exitencia de determinado registro na tabela Contador.
		///</summary>	
		public static bool Existe(Hashtable keys)
		{
			// An empty key set returns false without touching the database.
			bool ret = false;

			if (keys.Count > 0)
			{
				// Always a new clsAcessoDados, because a static method has no AcessoDados to use.
				clsAcessoDados D = new clsAcessoDados();

				foreach (object key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}

				// The procedure's return value is read back as a Bit. The result is true only when
				// its text form is "1", so for example 0 gives false.
				D._ixvivexAddParametro("ReturnValue",SqlDbType.Bit, ParameterDirection.ReturnValue);

				D._ixvivexExecProcedure("dbo.pc_Contador_Existe");

				ret = (D.Parametros["ReturnValue"].Value.ToString() == "1");
			}
			else
			{
				ret = false;
			}
			return ret;
		}

		///<summary>
		/// Consultar registros na tabela Contador.
		///</summary>	
		public static DataTable Consultar(string busca)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();

				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

				return D._ixvivexGetDataTable("dbo.pc_Contador");
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		///<summary>
		/// Consultar registros na tabela Contador.
		///</summary>	
		public static DataTable Consultar(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();

				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				// Keys are added as in Existe, but with no empty check. An empty Hashtable makes
				// this the same call as Consultar(busca).
				foreach (object key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}

				return D._ixvivexGetDataTable("dbo.pc_Contador");
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		///<summary>
		/// Consultar registros na tabela Contador.
		///</summary>	
		public static SqlDataReader ConsultarReader(string busca)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

				// Returns the reader open, so the caller reads and disposes it. D is not closed
				// here.
				return D._ixvivexGetDataReader("dbo.pc_Contador");
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		///<summary>
		/// Consultar registros na tabela Contador.
		///</summary>	
		public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();

				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				// Same parameter building as Consultar(busca, keys), but the rows come back as an
				// open reader instead of a filled DataTable.
				foreach (object key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}

				return D._ixvivexGetDataReader("dbo.pc_Contador");
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		///<summary>
		/// Consultar registros na tabela Contador.
		///</summary>	
		public static DataTable ConsultarCompleto(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();

				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach (object key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}

				// Same parameters as Consultar(busca, keys), but sent to a different procedure,
				// dbo.pd_ConsContador.
				return D._ixvivexGetDataTable("dbo.pd_ConsContador");
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
	}
}
