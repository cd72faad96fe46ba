using _ixvivex.Dados;
using _ixvivex.Dominus;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Classe de acesso a dados da tabela Box.
    /// </summary>
    public class Box
    {
        #region Atributos privados

        private string[] keysName = { "sq_box", "nu_cnpj" };
        private int sqBox;
        private string nuCnpj = null;
        private int nuBox;
        private int sqVia;
        private int sqTipobox;
        private double? qtMetroquadrado;
        private int sqMercado;
        private string flIncidenciabox = null;
        private double? qtMetrodescoberto;
        private clsAcessoDados acessoDados = null;

        #endregion

        #region Events Handlers
        //Ações com o Eventhandler
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Box b);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Box b);

        public event AntesDeInserirEventHandler AntesDeInserir;
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        #endregion




        #region Construtor da Classe
        /// <summary>
        /// Construtor de classe 
        /// </summary>
        public Box()
        {
		}
		#endregion

		#region Propriedades da Classe
		/// <summary>
		/// Conexão usado para clsAcessoDados. 
		/// </summary>
		public clsAcessoDados AcessoDados
		{
			get { return acessoDados; }
			set { acessoDados = value; }
		}

		/// <summary>
		/// Propriedade que representa o campo nu_cnpj
		/// </summary>
        [PrimaryKey]
        public string NuCnpj
		{
			get { return nuCnpj; }
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
		}

		/// <summary>
		/// Propriedade que representa o campo sq_box
		/// </summary>
        [PrimaryKey]
        public int SqBox
		{
			get { return sqBox; }
			set { sqBox = value; }
		}

		/// <summary>
		/// Propriedade que representa o campo nu_box
		/// </summary>
		public int NuBox
		{
			get { return nuBox; }
			set { nuBox = value; }
		}

		/// <summary>
		/// Propriedade que representa o campo sq_via
		/// </summary>
		public int SqVia
		{
			get { return sqVia; }
			set { sqVia = value; }
		}

		/// <summary>
		/// Propriedade que representa o campo sq_tipobox
		/// </summary>
		public int SqTipobox
		{
			get { return sqTipobox; }
			set { sqTipobox = value; }
		}

		/// <summary>
		/// Propriedade que representa o campo qt_metroquadrado
		/// </summary>
		public double? QtMetroquadrado
		{
			get { return qtMetroquadrado; }
			set { qtMetroquadrado = value; }
		}

		/// <summary>
		/// Propriedade que representa o campo sq_mercado
		/// </summary>
		public int SqMercado
		{
			get { return sqMercado; }
			set { sqMercado = value; }
		}

		/// <summary>
		/// Propriedade que representa o campo fl_incidenciabox
		/// </summary>
        public string FlIncidenciabox
		{
			get { return flIncidenciabox; }
            set { flIncidenciabox = string.IsNullOrEmpty(value) ? null : value.Trim(); }
		}

		/// <summary>
		/// Propriedade que representa o campo qt_metrodescoberto
		/// </summary>
		public double? QtMetrodescoberto
		{
			get { return qtMetrodescoberto; }
			set { qtMetrodescoberto = value; }
		}

		#endregion

		#region objeto de log
		/// <summary>
		/// Metodo para gravar um log de acessoDados
		/// </summary>
		/// <param name="evento">Evento</param>       
		private void GravarLogEvento(Evento evento)
		{
			Log log = new Log(this);
			log.Gravar(evento); ;
		}
		#endregion

		#region Métodos de acesso a dados
		/// <summary>
		/// Método de inserção na tabela Box
		/// </summary>
		public void Inserir()
		{
            clsAcessoDados objBanco = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
			try
			{
				objBanco.IniciarTransacao();

				//evento acessoDados antes de inserir dados em tributos_box
				if (AntesDeInserir != null)
				{
					AntesDeInserir(objBanco, this);
				}

				objBanco.Parametros.Clear();
				objBanco._ixvivexAddParametro("@sq_box", SqlDbType.Int, ParameterDirection.Output);
				objBanco.Parametros["@sq_box"].Size = 4;
				objBanco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				objBanco._ixvivexAddParametro("@nu_box", SqlDbType.Int, this.nuBox);
				objBanco._ixvivexAddParametro("@sq_via", SqlDbType.SmallInt, this.sqVia);
				objBanco._ixvivexAddParametro("@sq_tipobox", SqlDbType.TinyInt, this.sqTipobox);
				objBanco._ixvivexAddParametro("@qt_metroquadrado", SqlDbType.Float, this.qtMetroquadrado);
				objBanco._ixvivexAddParametro("@sq_mercado", SqlDbType.TinyInt, this.sqMercado);
				objBanco._ixvivexAddParametro("@fl_incidenciabox", SqlDbType.VarChar, this.flIncidenciabox);
				objBanco._ixvivexAddParametro("@qt_metrodescoberto", SqlDbType.Float, this.qtMetrodescoberto);

				objBanco._ixvivexExecProcedure("dbo.pi_Box");
				this.sqBox = Convert.ToInt32(objBanco.Parametros["@sq_box"].Value.ToString());

				//evento acessoDados após inserir dados em tributos_box
				if (DepoisDeInserir != null)
				{
					DepoisDeInserir(objBanco, this);
				}

				objBanco.FinalizarTransacao();

				//Gravar log
				GravarLogEvento(Evento.Incluir);
			}
			catch (Exception e) { throw new Exception(e.Message); }
			finally { objBanco.FecharConexao(); }
		}


		/// <summary>
		/// Realiza a inserção na tabela Box , ignorando as chaves presentes na HashTable passada no parâmetro.
		/// </summary>
		/// <param name="ListBox">Lista de instâncias da classe Box a ser inserida.</param>
		/// <param name="keysExclusao">Hashtable de campos e valores usada como exclusão prévia dos registros:
		///               chave: o nome do campo que será ignorado na inserção
		///               valor: é o valor que será pesquisado na coluna de exclusão</param>
		public void Inserir(List<Box> ListBox, Hashtable keysExclusao)
		{
			clsAcessoDados objBanco = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

			try
			{
				objBanco.IniciarTransacao();
				if (keysExclusao.Count > 0)
				{
					foreach (object a in keysExclusao.Keys)
						objBanco._ixvivexAddParametro("@" + a.ToString(), keysExclusao[a].ToString());

					objBanco._ixvivexExecProcedure("dbo.pe_Box");
				}
				for (int i = 0; i < ListBox.Count; i++)
				{
					objBanco.Parametros.Clear();
					nuCnpj = ListBox[i].NuCnpj;
					nuBox = ListBox[i].NuBox;
					sqVia = ListBox[i].SqVia;
					sqTipobox = ListBox[i].SqTipobox;
					qtMetroquadrado = ListBox[i].QtMetroquadrado;
					sqMercado = ListBox[i].SqMercado;
					flIncidenciabox = ListBox[i].FlIncidenciabox;
					qtMetrodescoberto = ListBox[i].QtMetrodescoberto;

					objBanco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
					objBanco._ixvivexAddParametro("@nu_box", SqlDbType.Int, this.nuBox);
					objBanco._ixvivexAddParametro("@sq_via", SqlDbType.SmallInt, this.sqVia);
					objBanco._ixvivexAddParametro("@sq_tipobox", SqlDbType.TinyInt, this.sqTipobox);
					objBanco._ixvivexAddParametro("@qt_metroquadrado", SqlDbType.Float, this.qtMetroquadrado);
					objBanco._ixvivexAddParametro("@sq_mercado", SqlDbType.TinyInt, this.sqMercado);
					objBanco._ixvivexAddParametro("@fl_incidenciabox", SqlDbType.VarChar, this.flIncidenciabox);
					objBanco._ixvivexAddParametro("@qt_metrodescoberto", SqlDbType.Float, this.qtMetrodescoberto);

					objBanco._ixvivexExecProcedure("dbo.pi_Box");
					//Gravar log
					GravarLogEvento(Evento.Incluir);

				}
				objBanco.FinalizarTransacao();
			}
			catch (Exception e) { throw new Exception(e.Message); }
			finally { objBanco.FecharConexao(); }
		}

		/// <summary>
		/// Método de atualização da tabela tributos_box
		/// </summary>
		/// <remarks>
		/// Este método ira alterar a tabela tributos_box
		/// de acordo com os dados passado como parametro
		/// </remarks>
		public void Atualizar()
		{
			try
			{
				clsAcessoDados objBanco = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
				objBanco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				objBanco._ixvivexAddParametro("@sq_box", SqlDbType.Int, this.sqBox);
				objBanco._ixvivexAddParametro("@nu_box", SqlDbType.Int, this.nuBox);
				objBanco._ixvivexAddParametro("@sq_via", SqlDbType.SmallInt, this.sqVia);
				objBanco._ixvivexAddParametro("@sq_tipobox", SqlDbType.TinyInt, this.sqTipobox);
				objBanco._ixvivexAddParametro("@qt_metroquadrado", SqlDbType.Float, this.qtMetroquadrado);
				objBanco._ixvivexAddParametro("@sq_mercado", SqlDbType.TinyInt, this.sqMercado);
				objBanco._ixvivexAddParametro("@fl_incidenciabox", SqlDbType.VarChar, this.flIncidenciabox);
				objBanco._ixvivexAddParametro("@qt_metrodescoberto", SqlDbType.Float, this.qtMetrodescoberto);


				objBanco._ixvivexExecProcedure("dbo.pa_Box");

				//Gravar log
				GravarLogEvento(Evento.Alterar);
			}
			catch (Exception e) { throw new Exception(e.Message); }
		}


		/// <summary>
		/// Método para excluir um ou mais registros com base em parâmetros (propriedades da classe).
		/// </summary>
		public void Excluir()
		{
			try
			{
				//Seta o banco de dados para uma conexão vazia ou o definido
                clsAcessoDados objBanco = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

				//Seta os parametros.
				objBanco._ixvivexAddParametro("@sq_box", SqlDbType.Int, this.sqBox);
				objBanco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);

				//Chama a procedure.
				objBanco._ixvivexExecProcedure("dbo.pe_Box");

				//Gravar log
				GravarLogEvento(Evento.Excluir);
			}
			catch (Exception e) { throw new Exception(e.Message); }
		}

		public void Excluir(List<Box> ListBox)
		{
			clsAcessoDados objBanco =
				this.acessoDados != null ?
				this.acessoDados :
				new clsAcessoDados(default(clsAcessoDados.Conexao));
			try
			{
				objBanco.IniciarTransacao();
				for (int i = 0; i < ListBox.Count; i++)
				{
					objBanco.Parametros.Clear();

					nuCnpj = ListBox[i].NuCnpj;
					sqBox = ListBox[i].SqBox;

					objBanco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
					objBanco._ixvivexAddParametro("@sq_box", SqlDbType.Int, sqBox);

					objBanco._ixvivexExecProcedure("dbo.pe_Box");

					//Gravar log
					GravarLogEvento(Evento.Excluir);
				}
				objBanco.FinalizarTransacao();
			}
			catch (Exception e) { throw new Exception(e.Message); }
			finally { objBanco.FecharConexao(); }
		}

		/// <summary>
		/// Método para verificar a existência de um ou mais registros.
		/// </summary>
		/// <remarks>
		/// Use a Hashtable de parâmetros para verificar a existência exata (utilizando =) de 
		/// um ou mais campos.
		/// </remarks>
		/// <param name="keys">Hashtable com chaves e valores para serem pesquisados.</param>
		/// <returns>Booleano indicando sim ou não para a existência do registro.</returns>
		public static bool Existe(Hashtable keys)
		{
			bool ok = false;
			if (keys.Count > 0)
			{

                clsAcessoDados objBanco = new clsAcessoDados();

				foreach (object a in keys.Keys)
					objBanco._ixvivexAddParametro("@" + a.ToString(), keys[a].ToString());
                
				objBanco._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

				objBanco._ixvivexExecProcedure("dbo.pc_Box_Existe");

                ok = objBanco.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
			}
			return ok;
		}

		/// <summary>
		/// Retorna um datatable de um objeto com os campos selecionados, com
		/// base no parâmetro de pesquisa.
		/// </summary>
		/// <remarks>O parâmetro de pesquisa deve ser o mesmo passado como parte da 
		/// cláusula WHERE no SQL, caso ele seja omitido, o sistema irá pesquisar 
		/// em todos os campos da tabela, retornando os registros que “baterem”. A pesquisa é 
		/// feita com o operador LIKE, permitíndo assim as pesquisas por máscara: pesq% 
		/// %pesq  %pesq%.</remarks>
		/// <returns>DataTable</returns>
		public static DataTable Consultar(string busca)
		{
			try
			{
				clsAcessoDados objBanco = new clsAcessoDados();
				objBanco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return objBanco._ixvivexGetDataTable("dbo.pc_Box");
			}
			catch (Exception e) { throw new Exception(e.Message); }
		}

		/// <summary>
		/// Retorna um datatable de um objeto com os campos selecionados, com
		/// base no parâmetro de pesquisa.
		/// </summary>
		/// <remarks>O parâmetro de pesquisa deve ser o mesmo passado como parte da 
		/// cláusula WHERE no SQL, caso ele seja omitido, o sistema irá pesquisar 
		/// em todos os campos da tabela, retornando os registros que “baterem”. A pesquisa é 
		/// feita com o operador LIKE, permitíndo assim as pesquisas por máscara: pesq% 
		/// %pesq  %pesq%.</remarks>
		/// <returns>DataTable</returns>
		public static DataTable Consultar(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados objBanco = new clsAcessoDados();
				objBanco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach (object a in keys.Keys)
				{
					objBanco._ixvivexAddParametro("@" + a.ToString(), keys[a].ToString());
				}
				return objBanco._ixvivexGetDataTable("dbo.pc_Box");
			}
			catch (Exception e) { throw new Exception(e.Message); }
		}
		/// <summary>
		/// Retorna um SqlDataReader de um objeto com os campos selecionados, com
		/// base no parâmetro de pesquisa.
		/// </summary>
		/// <remarks>O parâmetro de pesquisa deve ser o mesmo passado como parte da 
		/// cláusula WHERE no SQL, caso ele seja omitido, o sistema irá pesquisar 
		/// em todos os campos da tabela, retornando os registros que “baterem”. A pesquisa é 
		/// feita com o operador LIKE, permitíndo assim as pesquisas por máscara: pesq% 
		/// %pesq  %pesq%.</remarks>
		/// <returns>SqlDataReader</returns>
		public static SqlDataReader ConsultarReader(string busca)
		{
			try
			{
                clsAcessoDados objBanco = new clsAcessoDados();
				objBanco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return objBanco._ixvivexGetDataReader("dbo.pc_Box");
			}
			catch (Exception e) { throw new Exception(e.Message); }
		}

		/// <summary>
		/// Retorna um SqlDataReader de um objeto com os campos selecionados, com
		/// base no parâmetro de pesquisa.
		/// </summary>
		/// <remarks>O parâmetro de pesquisa deve ser o mesmo passado como parte da 
		/// cláusula WHERE no SQL, caso ele seja omitido, o sistema irá pesquisar 
		/// em todos os campos da tabela, retornando os registros que “baterem”. A pesquisa é 
		/// feita com o operador LIKE, permitíndo assim as pesquisas por máscara: pesq% 
		/// %pesq  %pesq%.</remarks>
		/// <returns>SqlDataReader</returns>
		public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados objBanco = new clsAcessoDados();
				objBanco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach (object a in keys.Keys)
				{
					objBanco._ixvivexAddParametro("@" + a.ToString(), keys[a].ToString());
				}
				return objBanco._ixvivexGetDataReader("dbo.pc_Box");
			}
			catch (Exception e) { throw new Exception(e.Message); }
		}
		#endregion

		#region Métodos de acesso para data tables
		public static DataTable ConsultarCompleto(string busca, Hashtable keys)
		{
			try
			{
                clsAcessoDados objBanco = new clsAcessoDados();
				objBanco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

				foreach (object a in keys.Keys)
				{
					objBanco._ixvivexAddParametro("@" + a.ToString(), keys[a].ToString());
				}
				return objBanco._ixvivexGetDataTable("dbo.pd_Tributos_ObterBox");
			}
			catch (Exception e) { throw new Exception(e.Message); }
		}

		public static DataTable ConsultarCompletoConcedido(string busca, Hashtable keys)
		{
			try
			{
                clsAcessoDados objBanco = new clsAcessoDados();
					
				objBanco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

				foreach (object a in keys.Keys)
				{
					objBanco._ixvivexAddParametro("@" + a.ToString(), keys[a].ToString());
				}
				return objBanco._ixvivexGetDataTable("dbo.pd_Tributos_ObterBoxConcedido");
			}
			catch (Exception e) { throw new Exception(e.Message); }
		}
		#endregion
    }
}
