/*
 * Persists ItemLicitacao records through stored procedures and writes an event-log entry after
 * each change. Each instance holds one item's fields. The single-item Inserir, Atualizar and
 * Excluir send those fields as parameters and then call GravarLogEvento, which rebuilds
 * keysLogEvento from the same fields. The list overloads run inside one transaction and copy each
 * list element into this instance's fields before sending it, so these fields are the state that
 * the parameters and the log entry share. The static Existe, Consultar and ConsultarReader methods
 * work only from the search text and key tables they are given, never from instance state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;

namespace _ixvivex.ContabilisBusinessRules
{
	public class ItemLicitacao
	{
		/// <summary>
		/// This field and the next five are the key: they are sent to the delete and existence
		/// procedures and written to the event log. The list overloads overwrite them once per
		/// element.
		/// </summary>
		private string nuCnpj = null;
		private string dtAno = null;
		private string sgUf = null;
		private string cdModalidade = null;
		private int sqLicitacao;
		private int sqItemlicitacao;
		private string nmItemlicitacao = null;
		private string sgUnidade = null;
		/// <summary>
		/// Nullable, so an unset quantity or estimated value stays distinct from 0.
		/// </summary>
		private Nullable<double> qtItemlicitacao;
		private Nullable<double> vlEstimado;
		/// <summary>
		/// Rebuilt from the key fields before every log write. Because it is an instance field, it
		/// reflects whichever item was copied into this instance last.
		/// </summary>
		Hashtable keysLogEvento = new Hashtable();

		public ItemLicitacao()
		{
		}

		public string NuCnpj
		{
			get { return nuCnpj; }
			// Null or empty input is stored as null, and anything else is trimmed, e.g. " 12345 "
			// becomes "12345". A whitespace-only value such as "  " is trimmed to an empty string,
			// not null. The other string setters follow the same rule.
			set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
		}

		public string DtAno
		{
			get { return dtAno; }
			set { dtAno = string.IsNullOrEmpty(value) ? null : value.Trim(); }
		}

		public string SgUf
		{
			get { return sgUf; }
			set { sgUf = string.IsNullOrEmpty(value) ? null : value.Trim(); }
		}

		public string CdModalidade
		{
			get { return cdModalidade; }
			set { cdModalidade = string.IsNullOrEmpty(value) ? null : value.Trim(); }
		}

		public int SqLicitacao
		{
			get { return sqLicitacao; }
			set { sqLicitacao = value; }
		}

		public int SqItemlicitacao
		{
			get { return sqItemlicitacao; }
			set { sqItemlicitacao = value; }
		}

		public string NmItemlicitacao
		{
			get { return nmItemlicitacao; }
			set { nmItemlicitacao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
		}

		public string SgUnidade
		{
			get { return sgUnidade; }
			set { sgUnidade = string.IsNullOrEmpty(value) ? null : value.Trim(); }
		}

		public Nullable<double> QtItemlicitacao
		{
			get { return qtItemlicitacao; }
			set { qtItemlicitacao = value; }
		}

		public Nullable<double> VlEstimado
		{
			get { return vlEstimado; }
			set { vlEstimado = value; }
		}


		/// <summary>
		/// Fills the log key table from the key fields' current values, so it must run after those
		/// fields hold the item being logged. The int keys are boxed here, so later changes to the
		/// fields do not alter the table.
		/// </summary>
		private void PopularKeysLogEvento()
		{
			// Hashtable.Add throws on a key that is already present, so without this Clear the
			// second log write from the same instance would fail when it re-adds the six keys.
			keysLogEvento.Clear();
			keysLogEvento.Add("nu_cnpj", nuCnpj);
			keysLogEvento.Add("dt_ano", dtAno);
			keysLogEvento.Add("sg_uf", sgUf);
			keysLogEvento.Add("cd_modalidade", cdModalidade);
			keysLogEvento.Add("sq_licitacao", sqLicitacao);
			keysLogEvento.Add("sq_itemLicitacao", sqItemlicitacao);

		}

		/// <summary>
		/// Writes one log entry under the name "ItemLicitacao" for the current key fields. Callers
		/// invoke it only after their procedure call has returned, so a failed procedure produces
		/// no entry.
		/// </summary>
		private void GravarLogEvento(Dominus.Evento evento)
		{
			PopularKeysLogEvento();
			Dominus.LogEvento log = new Dominus.LogEvento("ItemLicitacao");
			log.AddChaveValor(keysLogEvento);
			log.Gravar(evento);
		}

		/// <summary>
		/// Insere uma ItemLicitacao
		/// </summary>
		public void Inserir()
		{
			// Any exception, from the procedure or from the log write, is rethrown as a plain
			// Exception carrying only the message, so callers cannot catch a more specific type.
			try
			{
				_ixvivex.Dados.clsAcessoDados acessoDados = new _ixvivex.Dados.clsAcessoDados();
				acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				acessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
				acessoDados._ixvivexAddParametro("@cd_modalidade", SqlDbType.VarChar, cdModalidade);
				acessoDados._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
				acessoDados._ixvivexAddParametro("@sq_itemlicitacao", SqlDbType.Int, sqItemlicitacao);
				acessoDados._ixvivexAddParametro("@nm_itemlicitacao", SqlDbType.VarChar, nmItemlicitacao);
				acessoDados._ixvivexAddParametro("@sg_unidade", SqlDbType.VarChar, sgUnidade);
				acessoDados._ixvivexAddParametro("@qt_itemlicitacao", SqlDbType.Float, qtItemlicitacao);
				acessoDados._ixvivexAddParametro("@vl_estimado", SqlDbType.Float, vlEstimado);

				// The inclusion is logged only after the insert procedure has returned without
				// throwing.
				acessoDados._ixvivexExecProcedure("dbo.pi_Item_licitacao");
				GravarLogEvento(Dominus.Evento.Inclusão);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Replaces a set of items in one transaction: it first deletes by the given keys if there
		/// are any, then inserts each list element. keysExclusao must not be null, and none of its
		/// values may be null, because Count and ToString are called on them.
		/// </summary>
		public void Inserir(List<ItemLicitacao> ListItemLicitacao, Hashtable keysExclusao)
		{
			_ixvivex.Dados.clsAcessoDados acessoDados = new _ixvivex.Dados.clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.IntHashCode);
			try
			{
				acessoDados.IniciarTransacao();
				// Each key becomes a text parameter named with an @ prefix, e.g. key
				// "sq_licitacao" with value 7 becomes @sq_licitacao = "7". An empty table skips
				// the deletion entirely.
				if (keysExclusao.Count > 0)
				{
					foreach (object key in keysExclusao.Keys)
						acessoDados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
					acessoDados._ixvivexExecProcedure("dbo.pe_Item_licitacao");
				}
				for (int i = 0; i < ListItemLicitacao.Count; i++)
				{

					// Clearing drops the deletion parameters and the previous element's
					// parameters. Without it, the insert procedure would receive the same
					// parameter names again.
					acessoDados.Parametros.Clear();
					// Each element is copied into this instance rather than read directly, because
					// GravarLogEvento builds its keys from these fields. After the loop, this
					// instance holds the last element's values.
					nuCnpj = ListItemLicitacao[i].NuCnpj;
					dtAno = ListItemLicitacao[i].DtAno;
					sgUf = ListItemLicitacao[i].SgUf;
					cdModalidade = ListItemLicitacao[i].CdModalidade;
					sqLicitacao = ListItemLicitacao[i].SqLicitacao;
					sqItemlicitacao = ListItemLicitacao[i].SqItemlicitacao;
					nmItemlicitacao = ListItemLicitacao[i].NmItemlicitacao;
					sgUnidade = ListItemLicitacao[i].SgUnidade;
					qtItemlicitacao = ListItemLicitacao[i].QtItemlicitacao;
					vlEstimado = ListItemLicitacao[i].VlEstimado;
					acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
					acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
					acessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
					acessoDados._ixvivexAddParametro("@cd_modalidade", SqlDbType.VarChar, cdModalidade);
					acessoDados._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
					acessoDados._ixvivexAddParametro("@sq_itemlicitacao", SqlDbType.Int, sqItemlicitacao);
					acessoDados._ixvivexAddParametro("@nm_itemlicitacao", SqlDbType.VarChar, nmItemlicitacao);
					acessoDados._ixvivexAddParametro("@sg_unidade", SqlDbType.VarChar, sgUnidade);
					acessoDados._ixvivexAddParametro("@qt_itemlicitacao", SqlDbType.Float, qtItemlicitacao);
					acessoDados._ixvivexAddParametro("@vl_estimado", SqlDbType.Float, vlEstimado);
					acessoDados._ixvivexExecProcedure("dbo.pi_Item_licitacao");
					// One log entry per element, written inside the loop while the transaction is
					// still open.
					GravarLogEvento(Dominus.Evento.Inclusão);
				}
				// Reached only if every deletion and insert succeeded; an exception skips it and
				// goes to the catch and finally blocks. With an empty list and an empty key table,
				// the transaction is begun and finalized without any procedure call.
				acessoDados.FinalizarTransacao();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally
			{
				// Runs on success and on failure, so the connection used for the transaction is
				// closed in both cases.
				acessoDados.FecharConexao();
			}
		}



		/// <summary>
		/// Atualiza um ItemLicitacao
		/// </summary>
		public void Atualizar()
		{
			// Sends the same ten parameters as Inserir, but to the update procedure, and logs an
			// alteration instead of an inclusion.
			try
			{
				_ixvivex.Dados.clsAcessoDados acessoDados = new _ixvivex.Dados.clsAcessoDados();
				acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				acessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
				acessoDados._ixvivexAddParametro("@cd_modalidade", SqlDbType.VarChar, cdModalidade);
				acessoDados._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
				acessoDados._ixvivexAddParametro("@sq_itemlicitacao", SqlDbType.Int, sqItemlicitacao);
				acessoDados._ixvivexAddParametro("@nm_itemlicitacao", SqlDbType.VarChar, nmItemlicitacao);
				acessoDados._ixvivexAddParametro("@sg_unidade", SqlDbType.VarChar, sgUnidade);
				acessoDados._ixvivexAddParametro("@qt_itemlicitacao", SqlDbType.Float, qtItemlicitacao);
				acessoDados._ixvivexAddParametro("@vl_estimado", SqlDbType.Float, vlEstimado);

				acessoDados._ixvivexExecProcedure("dbo.pa_Item_licitacao");
				GravarLogEvento(Dominus.Evento.Alteração);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Exclui um ItemLicitacao
		/// </summary>
		public void Excluir()
		{
			try
			{
				// Sends only the six key fields; name, unit, quantity and value are not passed to
				// the delete procedure.
				_ixvivex.Dados.clsAcessoDados acessoDados = new _ixvivex.Dados.clsAcessoDados();
				acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				acessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
				acessoDados._ixvivexAddParametro("@cd_modalidade", SqlDbType.VarChar, cdModalidade);
				acessoDados._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
				acessoDados._ixvivexAddParametro("@sq_itemlicitacao", SqlDbType.Int, sqItemlicitacao);

				acessoDados._ixvivexExecProcedure("dbo.pe_Item_licitacao");
				GravarLogEvento(Dominus.Evento.Exclusão);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Deletes each element in one transaction. Only the six key fields are copied from each
		/// element, so this instance's name, unit, quantity and value keep whatever they held
		/// before.
		/// </summary>
		public void Excluir(List<ItemLicitacao> ListItemLicitacao)
		{
			_ixvivex.Dados.clsAcessoDados acessoDados = new _ixvivex.Dados.clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.IntHashCode);
			try
			{
				acessoDados.IniciarTransacao();
				for (int i = 0; i < ListItemLicitacao.Count; i++)
				{

					// Limpa os parametros antes da próxima chamada
					acessoDados.Parametros.Clear();
					nuCnpj = ListItemLicitacao[i].NuCnpj;
					dtAno = ListItemLicitacao[i].DtAno;
					sgUf = ListItemLicitacao[i].SgUf;
					cdModalidade = ListItemLicitacao[i].CdModalidade;
					sqLicitacao = ListItemLicitacao[i].SqLicitacao;
					sqItemlicitacao = ListItemLicitacao[i].SqItemlicitacao;
					acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
					acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
					acessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
					acessoDados._ixvivexAddParametro("@cd_modalidade", SqlDbType.VarChar, cdModalidade);
					acessoDados._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
					acessoDados._ixvivexAddParametro("@sq_itemlicitacao", SqlDbType.Int, sqItemlicitacao);

					acessoDados._ixvivexExecProcedure("dbo.pe_Item_licitacao");
					GravarLogEvento(Dominus.Evento.Exclusão);

				}
				// An empty list begins and finalizes the transaction without deleting anything.
				acessoDados.FinalizarTransacao();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally
			{
				acessoDados.FecharConexao();
			}
		}

		/// <summary>
		/// Verifica se existe um determinado(a) ItemLicitacao
		/// </summary>
		/// <param name="keys">Hashtable de chaves/valor de pesquisa</param>
		/// <returns>resultado booleano da pesquisa</returns>
		public static bool Existe(Hashtable keys)
		{
			// An empty key table returns false without touching the database.
			bool existe = false;
			if (keys.Count > 0)
			{
				_ixvivex.Dados.clsAcessoDados acessoDados = new _ixvivex.Dados.clsAcessoDados();
				foreach (object key in keys.Keys)
					acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				// The procedure's return value is read through this parameter, and its text is
				// compared to "1": a return of 1 gives true, and 0 or any other value gives false.
				acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
				acessoDados._ixvivexExecProcedure("dbo.pc_Item_licitacao_Existe");
				existe = ((acessoDados.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false);
			}
			return existe;
		}

		/// <summary>
		/// Consulta ItemLicitacao
		/// </summary>
		/// <param name="busca">chave para pesquisa</param>
		/// <returns>um DataTable com os dados</returns>
		public static DataTable Consultar(string busca)
		{
			try
			{
				_ixvivex.Dados.clsAcessoDados acessoDados = new _ixvivex.Dados.clsAcessoDados();
				// busca is the only parameter; any filtering is done by the procedure.
				acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return acessoDados._ixvivexGetDataTable("dbo.pc_Item_licitacao");
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Consulta ItemLicitacao
		/// </summary>
		/// <param name="busca">chave para pesquisa</param>
		/// <param name="keys">Hashtable de chaves/valor de pesquisa</param>
		/// <returns>um DataTable com os dados</returns>
		public static DataTable Consultar(string busca, Hashtable keys)
		{
			try
			{
				_ixvivex.Dados.clsAcessoDados acessoDados = new _ixvivex.Dados.clsAcessoDados();
				// busca is added first, then one @-prefixed text parameter per key, built the same
				// way as in the list Inserir.
				acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach (object key in keys.Keys)
					acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				return acessoDados._ixvivexGetDataTable("dbo.pc_Item_licitacao");
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Consulta ItemLicitacao
		/// </summary>
		/// <param name="busca">chave para pesquisa</param>
		/// <returns>um SqlDataReader com os dados</returns>
		public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca)
		{
			try
			{
				_ixvivex.Dados.clsAcessoDados acessoDados = new _ixvivex.Dados.clsAcessoDados();
				acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				// The reader is returned open and is not closed here, so the caller must read it
				// and close it.
				return acessoDados._ixvivexGetDataReader("dbo.pc_Item_licitacao");
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Consulta ItemLicitacao
		/// </summary>
		/// <param name="busca">chave para pesquisa</param>
		/// <param name="keys">Hashtable de chaves/valor de pesquisa</param>
		/// <returns>um SqlDataReader com os dados</returns>
		public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca, System.Collections.Hashtable keys)
		{
			try
			{
				_ixvivex.Dados.clsAcessoDados acessoDados = new _ixvivex.Dados.clsAcessoDados();
				acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				// Same parameters as the DataTable overload with keys, but the result is an open
				// reader that the caller must close.
				foreach (object key in keys.Keys)
					acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				return acessoDados._ixvivexGetDataReader("dbo.pc_Item_licitacao");
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

	}
}
