/*
 * Maps petition records, keyed by CNPJ, year, document number and petition number, onto stored
 * procedures through clsAcessoDados. Single-record methods use the current field values. The list
 * overloads of Inserir and Excluir copy each list item's values into this instance's fields in
 * turn and call the procedure once per item inside one transaction. The instance's AcessoDados,
 * when set, is used instead of a new clsAcessoDados, and the three transactional methods close its
 * connection when done, while the static methods query or test existence with their own
 * connection.
 */
using _ixvivex.Dados;
using _ixvivex.Dominus;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace _ixvivex.ContabilisBusinessRules
{
    [Log()]
	public class PeticaoProcesso
	{
		private string[] keysName = { "nu_cnpj","dt_ano","sq_documento","sq_peticao" };
		private clsAcessoDados acessoDados = null;
		private int sqDocumento;
		private int sqPeticao;
		private string nuCnpj = null;
		private string dtAno = null;
		private string tpDocumento = null;
		private string cdModelopeticao = null;
		/// <summary>
		/// Subject content held as raw bytes and sent as VarBinary.
		/// </summary>
		private byte[] txAssunto;
		private DateTime? dtPeticao;

		/// <summary>
		/// Raised only by the single-record Inserir, after the transaction starts and before the
		/// insert, with the same D; the list overload raises neither event.
		/// </summary>
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, PeticaoProcesso p);
		public event AntesDeInserirEventHandler AntesDeInserir;
		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, PeticaoProcesso p);
		public event DepoisDeInserirEventHandler DepoisDeInserir;

		public clsAcessoDados AcessoDados
		{
			get { return acessoDados; }
			set { acessoDados = value; }
		}

		public string NuCnpj
		{
			get { return nuCnpj; }
			set { nuCnpj = ((string.IsNullOrEmpty(value)) ? null : value.Trim()); }
		}

		public string DtAno
		{
			get { return dtAno; }
			set { dtAno = ((string.IsNullOrEmpty(value)) ? null : value.Trim()); }
		}

		public string TpDocumento
		{
			get { return tpDocumento; }
			set { tpDocumento = ((string.IsNullOrEmpty(value)) ? null : value.Trim()); }
		}

		public int SqDocumento
		{
			get { return sqDocumento; }
			set { sqDocumento = value; }
		}

		public int SqPeticao
		{
			get { return sqPeticao; }
			set { sqPeticao = value; }
		}

		public string CdModelopeticao
		{
			get { return cdModelopeticao; }
			set { cdModelopeticao = ((string.IsNullOrEmpty(value)) ? null : value.Trim()); }
		}

		public Byte[] TxAssunto
		{
			get { return txAssunto; }
			set { txAssunto = value; }
		}

		public DateTime? DtPeticao
		{
			get { return dtPeticao; }
			set { dtPeticao = value; }
		}

		private void GravarLogEvento(Evento evento)
		{
			Log log = new Log(this);
			log.Gravar(evento);
		}

		public void Inserir()
		{
			clsAcessoDados D = ((acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao));

			try
			{
				D.IniciarTransacao();
				
				if (AntesDeInserir != null)
					AntesDeInserir(D, this);

				// Cleared after the handler runs so that parameters it left on D are not sent with
				// the insert.
				D.Parametros.Clear();
				// Output parameter that the procedure fills with the new petition number, which is
				// read back into SqPeticao after the call.
				D._ixvivexAddParametro("@sq_peticao", SqlDbType.Int, ParameterDirection.Output);
				D.Parametros["@sq_peticao"].Size = 4;
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@sq_documento", SqlDbType.Int, sqDocumento);
				D._ixvivexAddParametro("@cd_modelopeticao", SqlDbType.VarChar, cdModelopeticao);
				D._ixvivexAddParametro("@tx_assunto", SqlDbType.VarBinary, txAssunto);
				D._ixvivexAddParametro("@dt_peticao", SqlDbType.DateTime, dtPeticao);
				D._ixvivexExecProcedure("dbo.pi_Peticao_processo");
				sqPeticao = Convert.ToInt32(D.Parametros["@sq_peticao"].Value.ToString());

				if (DepoisDeInserir != null)
					DepoisDeInserir(D, this);
				
				// DepoisDeInserir runs before FinalizarTransacao, and the log entry is written
				// only after FinalizarTransacao returns.
				D.FinalizarTransacao();

				GravarLogEvento(Evento.Inserindo);
			}
			catch (Exception ex)
			{
				throw (new Exception(ex.Message));
			}
			finally
			{
				D.FecharConexao();
			}
		}

		public void Inserir(List<PeticaoProcesso> ListPeticaoProcesso, Hashtable keysExclusao)
		{
			clsAcessoDados D = ((acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao));

			try
			{
				D.IniciarTransacao();

				/* Executo a exclusão caso tivesse chave hash para a procedure */
				if (keysExclusao.Count > 0)
				{
					D.Parametros.Clear();
					foreach (object key in keysExclusao.Keys)
					{
						D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
					}
					D._ixvivexExecProcedure("dbo.pe_Peticao_processo");
				}

				for (int i = 0; i < ListPeticaoProcesso.Count; i++)
				{
					D.Parametros.Clear();
					// These assignments overwrite this object's own fields, so after the loop it
					// holds the values of the last item.
					nuCnpj = ListPeticaoProcesso[i].NuCnpj;
					dtAno = ListPeticaoProcesso[i].DtAno;
					tpDocumento = ListPeticaoProcesso[i].TpDocumento;
					sqDocumento = ListPeticaoProcesso[i].SqDocumento;
					cdModelopeticao = ListPeticaoProcesso[i].CdModelopeticao;
					txAssunto = ListPeticaoProcesso[i].TxAssunto;
					dtPeticao = ListPeticaoProcesso[i].DtPeticao;
					D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
					D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
					D._ixvivexAddParametro("@sq_documento", SqlDbType.Int, sqDocumento);
					D._ixvivexAddParametro("@cd_modelopeticao", SqlDbType.VarChar, cdModelopeticao);
					D._ixvivexAddParametro("@tx_assunto", SqlDbType.VarBinary, txAssunto);
					D._ixvivexAddParametro("@dt_peticao", SqlDbType.DateTime, dtPeticao);
					D._ixvivexExecProcedure("dbo.pi_Peticao_processo");

					// One log entry is written per item, before FinalizarTransacao. With three
					// items there are three insert calls and three entries, already written if the
					// final FinalizarTransacao call then throws.
					GravarLogEvento(Evento.Inserindo);
				}

				D.FinalizarTransacao();
			}
			catch (Exception ex)
			{
				throw (new Exception(ex.Message));
			}
			finally
			{
				D.FecharConexao();
			}
		}

		/// <summary>
		/// Updates one petition by its four keys on D without starting a transaction or closing the
		/// connection.
		/// </summary>
		public void Atualizar()
		{
			try
			{
				clsAcessoDados D = ((acessoDados != null) ? acessoDados : new clsAcessoDados());
				D.Parametros.Clear();
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@sq_documento", SqlDbType.Int, sqDocumento);
				D._ixvivexAddParametro("@sq_peticao", SqlDbType.Int, sqPeticao);
				D._ixvivexAddParametro("@cd_modelopeticao", SqlDbType.VarChar, cdModelopeticao);
				D._ixvivexAddParametro("@tx_assunto", SqlDbType.VarBinary, txAssunto);
				D._ixvivexAddParametro("@dt_peticao", SqlDbType.DateTime, dtPeticao);
				D._ixvivexExecProcedure("dbo.pa_Peticao_processo");

				GravarLogEvento(Evento.Atualizando);
			}
			catch (Exception ex)
			{
				throw (new Exception(ex.Message));
			}
		}

		/// <summary>
		/// Deletes one petition by its four keys, then logs the deletion.
		/// </summary>
		public void Excluir()
		{
			try
			{
				clsAcessoDados D = ((acessoDados != null) ? acessoDados : new clsAcessoDados());
				D.Parametros.Clear();
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@sq_documento", SqlDbType.Int, sqDocumento);
				D._ixvivexAddParametro("@sq_peticao", SqlDbType.Int, sqPeticao);
				D._ixvivexExecProcedure("dbo.pe_Peticao_processo");

				GravarLogEvento(Evento.Excluindo);
			}
			catch (Exception ex)
			{
				throw (new Exception(ex.Message));
			}
		}

		/// <summary>
		/// Deletes each listed petition by its four keys within one transaction. If any call
		/// throws, FinalizarTransacao is skipped, and the exception propagates after the connection
		/// is closed.
		/// </summary>
		public void Excluir(List<PeticaoProcesso> ListPeticaoProcesso)
		{
			clsAcessoDados D = ((acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao));

			try
			{
				D.IniciarTransacao();

				for (int i = 0; i < ListPeticaoProcesso.Count; i++)
				{
					D.Parametros.Clear();
					nuCnpj = ListPeticaoProcesso[i].NuCnpj;
					dtAno = ListPeticaoProcesso[i].DtAno;
					tpDocumento = ListPeticaoProcesso[i].TpDocumento;
					sqDocumento = ListPeticaoProcesso[i].SqDocumento;
					// Unlike the insert overload, this takes the petition number from each item,
					// because the delete is keyed by it.
					sqPeticao = ListPeticaoProcesso[i].SqPeticao;
					D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
					D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
					D._ixvivexAddParametro("@sq_documento", SqlDbType.Int, sqDocumento);
					D._ixvivexAddParametro("@sq_peticao", SqlDbType.Int, sqPeticao);
					D._ixvivexExecProcedure("dbo.pe_Peticao_processo");

					GravarLogEvento(Evento.Excluindo);
				}

				D.FinalizarTransacao();
			}
			catch (Exception ex)
			{
				throw (new Exception(ex.Message));
			}
			finally
			{
				D.FecharConexao();
			}
		}

		/// <summary>
		/// Returns false with no database call when keys is empty; otherwise, only a procedure
		/// return value of "1" means the petition exists.
		/// </summary>
		public static bool Existe(Hashtable keys)
		{
			bool existe = false;

			if (keys.Count > 0)
			{
				clsAcessoDados D;
				D = new clsAcessoDados();

				foreach (object key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
				D._ixvivexExecProcedure("dbo.pc_Peticao_processo_Existe");
				existe = (D.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false;
			}

			return existe;
		}

		/// <summary>
		/// The static queries always open their own clsAcessoDados, ignoring any instance
		/// AcessoDados.
		/// </summary>
		public static DataTable Consultar(string busca)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return D._ixvivexGetDataTable("dbo.pc_Peticao_processo");
			}
			catch (Exception ex)
			{
				throw (new Exception(ex.Message));
			}
		}

		public static DataTable Consultar(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				
				foreach (object key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}

				return D._ixvivexGetDataTable("dbo.pc_Peticao_processo");
			}
			catch (Exception ex)
			{
				throw (new Exception(ex.Message));
			}
		}

		/// <summary>
		/// The returned SqlDataReader must be read and disposed by the caller.
		/// </summary>
		public static SqlDataReader ConsultarReader(string busca)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return D._ixvivexGetDataReader("dbo.pc_Peticao_processo");
			}
			catch (Exception ex)
			{
				throw (new Exception(ex.Message));
			}
		}

		public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

				foreach (object key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}

				return D._ixvivexGetDataReader("dbo.pc_Peticao_processo");
			}
			catch (Exception ex)
			{
				throw (new Exception(ex.Message));
			}
		}
	}
}
