/*
 * Stores one set of HR parameters, keyed by CNPJ and year, and moves it to and from the database
 * through stored procedures: pi_Parametros_rh inserts, pa_Parametros_rh updates, pe_Parametros_rh
 * deletes, and pc_Parametros_rh and pc_Parametros_rh_Existe query. Instance methods read the
 * private fields as typed parameters through a clsAcessoDados. That object is either the one
 * assigned to AcessoDados or a new one, while the static query methods always create their own.
 * The insert paths and the list delete open a transaction and close the connection in finally.
 * Each write records a log event through Log. The list-based methods copy each item into this
 * instance before building parameters, so afterwards the instance holds the last item's values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using System.Data.SqlClient;


namespace _ixvivex.ContabilisBusinessRules
{
	public class ParametrosRh
	{
		//Eventos
		public	delegate	void AntesDeInserirEventHandler(clsAcessoDados D, ParametrosRh p);
		/// <summary>
		/// Raised only by the single-row Inserir, after IniciarTransacao and before Parametros is
		/// cleared. A handler can run commands on the same clsAcessoDados inside the transaction,
		/// but any parameters it leaves behind are discarded by the Clear that follows.
		/// </summary>
		public event AntesDeInserirEventHandler AntesDeInserir;
		public	delegate	void DepoisDeInserirEventHandler(clsAcessoDados D, ParametrosRh p);
		/// <summary>
		/// Raised after pi_Parametros_rh runs but before FinalizarTransacao, so handler work shares
		/// the insert's transaction. If a handler throws, FinalizarTransacao and the log entry are
		/// skipped.
		/// </summary>
		public event DepoisDeInserirEventHandler DepoisDeInserir;

		//-- Varíáveis de apoio

		clsAcessoDados acessoDados = null;

		/// <summary>
		/// nuCnpj and dtAno are the only values sent to pe_Parametros_rh by the delete methods.
		/// Their setters keep them either trimmed or null.
		/// </summary>
		string nuCnpj = null;
		string dtAno = null;
		bool flDatabaseplanocargointegral;
		string dsColunasexcecaoportal = null;
		bool flCalcularmargempormatricula;
		int? nuAvosparacalculomedia13;
		bool flCalcularmediasalariobase13;
		bool flPagaravo13pormes;
		bool flPagar13ComMediaDosEventos;
		bool flExibirdatapagamentorelatorio;
		bool flCalcularabonoferiassobreferiaseterco;
		bool flAplicarpercentualnamargem;
		bool flTrabalharferiasclt;


		//-- Atributos
		public clsAcessoDados AcessoDados
		{
			// When assigned, every instance method uses this object instead of creating its own,
			// so several entities can work on one connection and transaction.
			get { return acessoDados; }
			// The insert methods and the list delete still call FecharConexao on an assigned
			// object in their finally blocks, so a shared object is closed once they return.
			set { acessoDados = value; }
		}

        //- nuCnpj


        #region Chaves
        string[] keysName = { "nu_cnpj", "dt_ano" };
        #endregion

        [PrimaryKey]
        public string NuCnpj
        {
            get {return nuCnpj;}
            // Null or empty input becomes null, and anything else is trimmed. For example, " 123 "
            // becomes "123" and "" becomes null. Whitespace-only input such as "  " is not caught
            // by IsNullOrEmpty, so it is stored as "".
            set { nuCnpj = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }
        //- dtAno
        [PrimaryKey]
        public string DtAno
        {
            get {return dtAno;}
            // Follows the same normalisation as NuCnpj, so a year typed as " 2024 " is stored as
            // "2024".
            set { dtAno = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }
        //- flDatabaseplanocargointegral

        public bool FlDatabaseplanocargointegral
        {
            get {return flDatabaseplanocargointegral;}
            set { flDatabaseplanocargointegral = value; }
        }
        //- dsColunasexcecaoportal

        public string DsColunasexcecaoportal
        {
            get {return dsColunasexcecaoportal;}
            // Uses the same null-or-trim rule as the key setters. An empty string is therefore
            // sent to @ds_colunasexcecaoportal as null rather than as "".
            set { dsColunasexcecaoportal = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }
        //- flCalcularmargempormatricula

        public bool FlCalcularmargempormatricula
        {
            get {return flCalcularmargempormatricula;}
            set { flCalcularmargempormatricula = value; }
        }
        //- nuAvosparacalculomedia13

        public int? NuAvosparacalculomedia13
        {
            get { return nuAvosparacalculomedia13; }
            set { nuAvosparacalculomedia13 = value; }
        }
        //- flCalcularmediasalariobase13

        public bool FlCalcularmediasalariobase13
        {
            get {return flCalcularmediasalariobase13;}
            set { flCalcularmediasalariobase13 = value; }
        }
        //- flPagaravo13pormes

        public bool FlPagaravo13pormes
        {
            get {return flPagaravo13pormes;}
            set { flPagaravo13pormes = value; }
        }

        public bool FlPagar13ComMediaDosEventos
        {
            get { return flPagar13ComMediaDosEventos; }
            set { flPagar13ComMediaDosEventos = value; }
        }
        //- flExibirdatapagamentorelatorio

        public bool FlExibirdatapagamentorelatorio
        {
            get {return flExibirdatapagamentorelatorio;}
            set { flExibirdatapagamentorelatorio = value; }
        }
        //- flCalcularabonoferiassobreferiaseterco

        public bool FlCalcularabonoferiassobreferiaseterco
        {
            get {return flCalcularabonoferiassobreferiaseterco;}
            set { flCalcularabonoferiassobreferiaseterco = value; }
        }
        //- flAplicarpercentualnamargem

        public bool FlAplicarpercentualnamargem
        {
            get { return flAplicarpercentualnamargem; }
            set { flAplicarpercentualnamargem = value; }
        }
        //- flTrabalharferiasclt

        public bool FlTrabalharferiasclt
        {
            get {return flTrabalharferiasclt;}
            set { flTrabalharferiasclt = value; }
        }
        #region Métodos Privados
		//-- Método que dispara o evento para incluir no LOG
		void GravarLogEvento(Evento evento)
		{
			// Log receives this instance, so it records the current field values. Inside the list
			// loops, those are the values of the item just copied in.
			Log log = new Log(this);
			log.Gravar(evento);
		}
		#endregion

        #region Métodos Públicos
		//-- Inserir no banco de dados

		public void Inserir()
		{
			// A new clsAcessoDados is built with Conexao.AcessoDados only when none was assigned
			// through AcessoDados.
			clsAcessoDados AcessoParam = (acessoDados == null ? new clsAcessoDados(clsAcessoDados.Conexao.AcessoDados) : acessoDados);

			try
			{
				//-- Iniciar transação caso não exista
				AcessoParam.IniciarTransacao();

				//-- Evento que obrigatoriamente é chamado antes de incluir no banco de dados;
				if (AntesDeInserir != null)
				{
					AntesDeInserir(AcessoParam, this);
				}
                //-- Limpa os parâmetros para inserção
                AcessoParam.Parametros.Clear();
                // Values come from the fields, not the properties, so the strings are already
                // trimmed or null from their setters. The bools go out as Bit.
                AcessoParam._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                AcessoParam._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                AcessoParam._ixvivexAddParametro("@fl_databaseplanocargointegral", SqlDbType.Bit, flDatabaseplanocargointegral);
                AcessoParam._ixvivexAddParametro("@ds_colunasexcecaoportal", SqlDbType.VarChar, dsColunasexcecaoportal);
                AcessoParam._ixvivexAddParametro("@fl_calcularmargempormatricula", SqlDbType.Bit, flCalcularmargempormatricula);
                AcessoParam._ixvivexAddParametro("@nu_avosparacalculomedia13", SqlDbType.Int, nuAvosparacalculomedia13);
                AcessoParam._ixvivexAddParametro("@fl_calcularmediasalariobase13", SqlDbType.Bit, flCalcularmediasalariobase13);
                AcessoParam._ixvivexAddParametro("@fl_pagaravo13pormes", SqlDbType.Bit, flPagaravo13pormes);
                AcessoParam._ixvivexAddParametro("@fl_exibirdatapagamentorelatorio", SqlDbType.Bit, flExibirdatapagamentorelatorio);
                AcessoParam._ixvivexAddParametro("@fl_calcularabonoferiassobreferiaseterco", SqlDbType.Bit, flCalcularabonoferiassobreferiaseterco);
                AcessoParam._ixvivexAddParametro("@fl_aplicarpercentualnamargem", SqlDbType.Bit, flAplicarpercentualnamargem);
                AcessoParam._ixvivexAddParametro("@fl_trabalharferiasclt", SqlDbType.Bit, flTrabalharferiasclt);
                AcessoParam._ixvivexAddParametro("@fl_pagar13ComMediaDosEventos", SqlDbType.Bit, flPagar13ComMediaDosEventos);
                // The insert runs after AntesDeInserir and inside the transaction begun above.
                AcessoParam._ixvivexExecProcedure("dbo.pi_Parametros_rh");

				//-- Evento que obrigatoriamente é chamado depois de incluir no banco de dados;
				if (DepoisDeInserir != null)
				{
					DepoisDeInserir(AcessoParam, this);
				}

				//-- Finalizar transação caso não exista
				AcessoParam.FinalizarTransacao();

				// Logging happens only after FinalizarTransacao returns. If logging fails, the
				// exception still propagates even though the insert has already been finished.
				GravarLogEvento(Evento.Inclusao);
			}
			catch (Exception ex)
			{
				// Callers receive a plain Exception carrying only the original message. The
				// original exception type and stack are not kept as an inner exception.
				throw new Exception(ex.Message);
			}
			finally
			{
				// Runs on success and on failure, whether the clsAcessoDados was created here or
				// supplied through AcessoDados.
				AcessoParam.FecharConexao();
			}
		}

		//-- Inserir na lista no banco de dados
		public void Inserir(List<ParametrosRh> ListParametrosRh, Hashtable keysExclusao)
		{
			// Deletion and all inserts share one transaction on this object. An exception from any
			// step skips FinalizarTransacao and goes straight to the catch and finally blocks.
			clsAcessoDados AcessoParam = (acessoDados == null ? new clsAcessoDados(clsAcessoDados.Conexao.AcessoDados) : acessoDados);

			try
			{
				//-- Iniciar transação caso não exista
				AcessoParam.IniciarTransacao();

				//-- Apagar chaves do param
				if (keysExclusao.Count > 0)
				{
					// Each hashtable entry becomes a string parameter named "@" plus its key. For
					// example, the key nu_cnpj with the value 123 becomes @nu_cnpj = "123".
					// pe_Parametros_rh then runs once before any insert. An empty table skips the
					// delete entirely.
					foreach (object item in keysExclusao.Keys)
					{
						AcessoParam._ixvivexAddParametro("@" + item.ToString(), keysExclusao[item].ToString());
					}

					//-- Exclui todos os itens do CNPJ e ano
					AcessoParam._ixvivexExecProcedure("dbo.pe_Parametros_rh");

				}
				//-- Fim de delete
				for (int i = 0; i < ListParametrosRh.Count; i++)
				{
					//-- Limpa os parâmetros para inserção
					AcessoParam.Parametros.Clear();
                    this.NuCnpj = ListParametrosRh[i].NuCnpj;
                    this.DtAno = ListParametrosRh[i].DtAno;
                    this.FlDatabaseplanocargointegral = ListParametrosRh[i].FlDatabaseplanocargointegral;
                    this.DsColunasexcecaoportal = ListParametrosRh[i].DsColunasexcecaoportal;
                    this.FlCalcularmargempormatricula = ListParametrosRh[i].FlCalcularmargempormatricula;
                    this.NuAvosparacalculomedia13 = ListParametrosRh[i].NuAvosparacalculomedia13;
                    this.FlCalcularmediasalariobase13 = ListParametrosRh[i].FlCalcularmediasalariobase13;
                    this.FlPagaravo13pormes = ListParametrosRh[i].FlPagaravo13pormes;
                    this.FlExibirdatapagamentorelatorio = ListParametrosRh[i].FlExibirdatapagamentorelatorio;
                    this.FlCalcularabonoferiassobreferiaseterco = ListParametrosRh[i].FlCalcularabonoferiassobreferiaseterco;
                    this.FlAplicarpercentualnamargem = ListParametrosRh[i].FlAplicarpercentualnamargem;
                    this.FlTrabalharferiasclt = ListParametrosRh[i].FlTrabalharferiasclt;
                    this.flPagar13ComMediaDosEventos = ListParametrosRh[i].flPagar13ComMediaDosEventos;

                    AcessoParam._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    AcessoParam._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    AcessoParam._ixvivexAddParametro("@fl_databaseplanocargointegral", SqlDbType.Bit, flDatabaseplanocargointegral);
                    AcessoParam._ixvivexAddParametro("@ds_colunasexcecaoportal", SqlDbType.VarChar, dsColunasexcecaoportal);
                    AcessoParam._ixvivexAddParametro("@fl_calcularmargempormatricula", SqlDbType.Bit, flCalcularmargempormatricula);
                    AcessoParam._ixvivexAddParametro("@nu_avosparacalculomedia13", SqlDbType.Int, nuAvosparacalculomedia13);
                    AcessoParam._ixvivexAddParametro("@fl_calcularmediasalariobase13", SqlDbType.Bit, flCalcularmediasalariobase13);
                    AcessoParam._ixvivexAddParametro("@fl_pagaravo13pormes", SqlDbType.Bit, flPagaravo13pormes);
                    AcessoParam._ixvivexAddParametro("@fl_exibirdatapagamentorelatorio", SqlDbType.Bit, flExibirdatapagamentorelatorio);
                    AcessoParam._ixvivexAddParametro("@fl_calcularabonoferiassobreferiaseterco", SqlDbType.Bit, flCalcularabonoferiassobreferiaseterco);
                    AcessoParam._ixvivexAddParametro("@fl_aplicarpercentualnamargem", SqlDbType.Bit, flAplicarpercentualnamargem);
                    AcessoParam._ixvivexAddParametro("@fl_trabalharferiasclt", SqlDbType.Bit, flTrabalharferiasclt);
                    AcessoParam._ixvivexAddParametro("@fl_pagar13ComMediaDosEventos", SqlDbType.Bit, flPagar13ComMediaDosEventos);
                    // There is one pi_Parametros_rh call per list item. An empty list leaves only
                    // the optional delete inside the transaction.
                    AcessoParam._ixvivexExecProcedure("dbo.pi_Parametros_rh");


					// A log entry is written per item, before the whole batch is finished. Entries
					// already written stay written even if a later item throws.
					GravarLogEvento(Evento.Inclusao);
				}

				//-- Finalizar transação caso não exista
				AcessoParam.FinalizarTransacao();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally
			{
				AcessoParam.FecharConexao();
			}

		}

		//-- Atualiza o banco de dados
		public void Atualizar()
		{
			try
			{
				// Unlike the insert paths, this method makes no IniciarTransacao or
				// FinalizarTransacao calls and has no finally block closing the connection.
				clsAcessoDados AcessoParam = (acessoDados == null ? new clsAcessoDados() : acessoDados);

				AcessoParam._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				AcessoParam._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				AcessoParam._ixvivexAddParametro("@fl_databaseplanocargointegral", SqlDbType.Bit, flDatabaseplanocargointegral);
				AcessoParam._ixvivexAddParametro("@ds_colunasexcecaoportal", SqlDbType.VarChar, dsColunasexcecaoportal);
				AcessoParam._ixvivexAddParametro("@fl_calcularmargempormatricula", SqlDbType.Bit, flCalcularmargempormatricula);
				AcessoParam._ixvivexAddParametro("@nu_avosparacalculomedia13", SqlDbType.Int, nuAvosparacalculomedia13);
				AcessoParam._ixvivexAddParametro("@fl_calcularmediasalariobase13", SqlDbType.Bit, flCalcularmediasalariobase13);
				AcessoParam._ixvivexAddParametro("@fl_pagaravo13pormes", SqlDbType.Bit, flPagaravo13pormes);
				AcessoParam._ixvivexAddParametro("@fl_exibirdatapagamentorelatorio", SqlDbType.Bit, flExibirdatapagamentorelatorio);
				AcessoParam._ixvivexAddParametro("@fl_calcularabonoferiassobreferiaseterco", SqlDbType.Bit, flCalcularabonoferiassobreferiaseterco);
				AcessoParam._ixvivexAddParametro("@fl_aplicarpercentualnamargem", SqlDbType.Bit, flAplicarpercentualnamargem);
				AcessoParam._ixvivexAddParametro("@fl_trabalharferiasclt", SqlDbType.Bit, flTrabalharferiasclt);
				AcessoParam._ixvivexAddParametro("@fl_pagar13ComMediaDosEventos", SqlDbType.Bit, flPagar13ComMediaDosEventos);
				// All thirteen fields, keys included, are passed to pa_Parametros_rh in the same
				// order and with the same types as the insert.
				AcessoParam._ixvivexExecProcedure("dbo.pa_Parametros_rh");

				// Alteracao is logged only if the procedure call did not throw.
				GravarLogEvento(Evento.Alteracao);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		//-- Exclui o registro do banco de dados
		public void Excluir()
		{
			try
			{
				// Only the two key values are sent, so the rest of the instance's state has no
				// effect on which rows pe_Parametros_rh removes.
				clsAcessoDados AcessoParam = (acessoDados == null ? new clsAcessoDados() : acessoDados);

				AcessoParam._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				AcessoParam._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				AcessoParam._ixvivexExecProcedure("dbo.pe_Parametros_rh");

				GravarLogEvento(Evento.Exclusao);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		//-- Lista de comandos
		public void Excluir(List<ParametrosRh> ListParametrosRh)
		{
			// All deletes run in one transaction. Parametros is cleared on each pass so that one
			// item's keys never carry into the next call.
			clsAcessoDados AcessoParam = (acessoDados == null ? new clsAcessoDados(clsAcessoDados.Conexao.AcessoDados) : acessoDados);

			try
			{
				//-- Iniciar transação caso não exista
				AcessoParam.IniciarTransacao();

				//-- Ciclo com a delegação da lista
				for (int i = 0; i < ListParametrosRh.Count; i++)
				{
					AcessoParam.Parametros.Clear();

						// Each item's keys are copied into this instance first, so the parameters
						// below and the log entry both reflect that item.
						this.NuCnpj = ListParametrosRh[i].NuCnpj;
						this.DtAno = ListParametrosRh[i].DtAno;
	
						AcessoParam._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
						AcessoParam._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
	
					AcessoParam._ixvivexExecProcedure("dbo.pe_Parametros_rh");

					// One Exclusao entry is logged per item, right after its delete call.
					GravarLogEvento(Evento.Exclusao);
				}

				//-- Finalizar transação caso não exista
				AcessoParam.FinalizarTransacao();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally
			{
				AcessoParam.FecharConexao();
			}
		}

		//-- Verifica se o registro existe
		public static bool Existe(Hashtable keys)
		{
			// An empty hashtable returns false without touching the database.
			bool retorno = false;

			if (keys.Count > 0)
			{
				clsAcessoDados AP = new clsAcessoDados();

				//-- Adiciona as chaves nos parâmetros
				foreach (object item in keys.Keys)
				{
					// Keys are sent as strings, whatever their original type, with the same "@"
					// prefixing as in the list-based Inserir.
					AP._ixvivexAddParametro("@" + item.ToString(), keys[item].ToString());

				}

				//-- Adicona parametro de retorno
				AP._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, System.Data.ParameterDirection.ReturnValue);
				// The procedure's return code is read back through the ReturnValue parameter added
				// just above.
				AP._ixvivexExecProcedure("dbo.pc_Parametros_rh_Existe");

				// Only the text "1" yields true. A return value of 0 or any other number gives
				// false.
				retorno = (AP.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
			}

			return retorno;
		}

		//-- Retorna a consulta
		public static DataTable Consultar(string busca)
		{
			try
			{
				// Each call builds its own clsAcessoDados and ignores any instance's AcessoDados.
				clsAcessoDados AP = new clsAcessoDados();
				//-- Coloca a busca no parâmetro
					AP._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

				//--Delegar a consulta procedure juntamente com o acesso a dados
				return AP._ixvivexGetDataTable("dbo.pc_Parametros_rh");
			}
			catch (Exception ex)
			{
				// As with the write methods, the failure reaches the caller as a plain Exception
				// with only the message kept.
				throw new Exception(ex.Message);
			}
		}

		//-- Retorna a consulta com chaves
		public static DataTable Consultar(string busca, Hashtable keys)
		{
			try
			{
				// This overload sends @busca first and then one string parameter per hashtable
				// entry. An empty hashtable behaves like Consultar(busca).
				clsAcessoDados AP = new clsAcessoDados();

				//-- Coloca a busca no parâmetro
				AP._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

				//-- Adiciona as chaves nos parâmetros
				foreach (object item in keys.Keys)
				{
					// Key names must match parameter names that pc_Parametros_rh accepts, without
					// the "@", because the "@" is added here.
					AP._ixvivexAddParametro("@" + item.ToString(), keys[item].ToString());
				}

				//--Delegar a consulta procedure juntamente com o acesso a dados
				return AP._ixvivexGetDataTable("dbo.pc_Parametros_rh");
			}
			catch (Exception ex)
			{
				// Errors are rewrapped the same way as in the other query methods.
				throw new Exception(ex.Message);
			}
		}
		//-- Retorna a consulta
		public static SqlDataReader ConsultarReader(string busca)
		{
			try
			{
				// Same procedure and parameter as Consultar(busca), but the result is streamed as
				// a SqlDataReader that the caller consumes and disposes.
				clsAcessoDados AP = new clsAcessoDados();
				//-- Coloca a busca no parâmetro
					AP._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

				//--Delegar a consulta procedure juntamente com o acesso a dados
				return AP._ixvivexGetDataReader("dbo.pc_Parametros_rh");
			}
			catch (Exception ex)
			{
				// Errors are rewrapped as a plain Exception carrying only the message.
				throw new Exception(ex.Message);
			}
		}

		//-- Retorna a consulta com chaves
		public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
		{
			try
			{
				// The reader variant of the keyed query builds @busca plus one string parameter
				// per key, exactly like Consultar(busca, keys).
				clsAcessoDados AP = new clsAcessoDados();

				//-- Coloca a busca no parâmetro
				AP._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

				//-- Adiciona as chaves nos parâmetros
				foreach (object item in keys.Keys)
				{
					// Hashtable keys become parameter names after the "@" prefix, and their values
					// are sent via ToString.
					AP._ixvivexAddParametro("@" + item.ToString(), keys[item].ToString());
				}

				//--Delegar a consulta procedure juntamente com o acesso a dados
				return AP._ixvivexGetDataReader("dbo.pc_Parametros_rh");
			}
			catch (Exception ex)
			{
				// Errors are rewrapped as a plain Exception carrying only the message.
				throw new Exception(ex.Message);
			}
		}
		#endregion

	}
}
