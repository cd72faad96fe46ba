/*
 * Reads and writes TipoMovimentacaoProcesso records, a code and a name, by passing its properties
 * as named parameters to the pi_, pa_ and pe_ procedures for this table, and searches through pc_
 * procedures. Writes take the shared AcessoDados when one is set, otherwise a new clsAcessoDados.
 * Each write whose procedure call succeeds is followed by a Log entry built from this object. The
 * single Inserir and both batch methods open a transaction before their calls and call
 * FecharConexao in finally. The batch Inserir can first delete by arbitrary key columns.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{	
	public class TipoMovimentacaoProcesso
	{
        /// <summary>
        /// Handlers get the open D between IniciarTransacao and FinalizarTransacao, before and
        /// after pi_Tipo_movimentacao_processo; only the single Inserir raises them.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, TipoMovimentacaoProcesso t);
        public event AntesDeInserirEventHandler AntesDeInserir;
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, TipoMovimentacaoProcesso t);
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        private string[] keysName = new String[] { "tp_movimentacao" };

        /// <summary>
        /// Lets a caller run these writes on its own clsAcessoDados; the finally blocks call
        /// FecharConexao on it as well.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        private string tpMovimentacao = null;
        [PrimaryKey]
        public string TpMovimentacao
        {
            get { return tpMovimentacao; }
            // Null or empty is stored as null; other values are trimmed, e.g. " AB " becomes "AB".
            set { tpMovimentacao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nmTipomovimentacao = null;
        public string NmTipomovimentacao
        {
            get { return nmTipomovimentacao; }
            set { nmTipomovimentacao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

		public void Inserir()
		{ 
			// Conexao.Nova is passed only when no shared object exists.
			clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Nova));
			try
			{
				D.IniciarTransacao();

                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }

				D.Parametros.Clear();
				// The code goes as SqlDbType.Char, a fixed-length type, while the name goes as
				// VarChar.
				D._ixvivexAddParametro("@tp_movimentacao",SqlDbType.Char,TpMovimentacao);
				D._ixvivexAddParametro("@nm_tipomovimentacao",SqlDbType.VarChar,NmTipomovimentacao);
             	D._ixvivexExecProcedure("dbo.pi_Tipo_movimentacao_processo");
                
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }
                
				// If the procedure or DepoisDeInserir throws, FinalizarTransacao and the log are
				// both skipped, and finally still calls FecharConexao.
				D.FinalizarTransacao();
			    
                GravarLogEvento(Evento.Inserir);
               
            }
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Replaces a set of rows in one transaction: an optional delete by keysExclusao, then one
        /// insert per list item. AntesDeInserir and DepoisDeInserir are not raised, and every item
        /// is logged before FinalizarTransacao.
        /// </summary>
        public void Inserir(List<TipoMovimentacaoProcesso> ListTipoMovimentacaoProcesso, Hashtable keysExclusao)
        {
            clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Nova));
            try
            {
                D.IniciarTransacao();

                // Parameters for the delete carry no SqlDbType. Each uses "@" plus the key's text
                // as its name and the value's ToString, so a null value throws.
                if (keysExclusao.Count > 0)
                {
                    foreach (object Key in keysExclusao.Keys)
                    {
                        D._ixvivexAddParametro("@" + Key.ToString(), keysExclusao[Key].ToString());
                    }

                    D._ixvivexExecProcedure("dbo.pe_Tipo_movimentacao_processo");
                }

                for (int i = 0; i < ListTipoMovimentacaoProcesso.Count; i++)
                {
                    // Clears the exclusion keys and the previous item's parameters before the next
                    // insert.
                    D.Parametros.Clear();

                    // Assigns the fields directly, so values are not trimmed again, and this
                    // object ends holding the last item.
                    this.tpMovimentacao = ListTipoMovimentacaoProcesso[i].TpMovimentacao;
                    this.nmTipomovimentacao = ListTipoMovimentacaoProcesso[i].NmTipomovimentacao;
                    D._ixvivexAddParametro("@tp_movimentacao", SqlDbType.Char, TpMovimentacao);
                    D._ixvivexAddParametro("@nm_tipomovimentacao", SqlDbType.VarChar, NmTipomovimentacao);
                    D._ixvivexExecProcedure("dbo.pi_Tipo_movimentacao_processo");
                    GravarLogEvento(Evento.Inserir);
                }

                D.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

		/// <summary>
		/// Runs pa_Tipo_movimentacao_processo on a D built with the parameterless constructor. It
		/// skips the transaction calls and the FecharConexao call that Inserir makes.
		/// </summary>
		public void Atualizar()
		{
			try
			{
				clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());

				D._ixvivexAddParametro("@tp_movimentacao",SqlDbType.Char,TpMovimentacao);
				D._ixvivexAddParametro("@nm_tipomovimentacao",SqlDbType.VarChar,NmTipomovimentacao);
			 	D._ixvivexExecProcedure("dbo.pa_Tipo_movimentacao_processo");
                GravarLogEvento(Evento.Atualizar);
            }
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		public void Excluir()
		{
			try
			{
				clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());

				D._ixvivexAddParametro("@tp_movimentacao",SqlDbType.Char,TpMovimentacao);			
				D._ixvivexExecProcedure("dbo.pe_Tipo_movimentacao_processo");
				GravarLogEvento(Evento.Excluir);
			}
			catch(Exception e)
			{			
				throw new Exception(e.Message);
			}
		}

        /// <summary>
        /// Deletes each listed code in one transaction. NmTipomovimentacao is not touched, so it
        /// keeps its earlier value in every log entry.
        /// </summary>
        public void Excluir(List<TipoMovimentacaoProcesso> ListTipoMovimentacaoProcesso)
        {
            clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Nova));
            try
            {
                D.IniciarTransacao();

                for (int i = 0; i < ListTipoMovimentacaoProcesso.Count; i++)
                {
                    D.Parametros.Clear();

                    this.tpMovimentacao = ListTipoMovimentacaoProcesso[i].TpMovimentacao;
                    D._ixvivexAddParametro("@tp_movimentacao", SqlDbType.Char, TpMovimentacao);
                    D._ixvivexExecProcedure("dbo.pe_Tipo_movimentacao_processo");
                    GravarLogEvento(Evento.Excluir);
                }

                D.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Treats an empty keys table as not found; only a return value whose text is "1" counts as
        /// found.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {           
            bool retorno = false;            

            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object Key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + Key.ToString(), keys[Key].ToString());
                }

                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Tipo_movimentacao_processo_Existe");

                retorno = (D.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
            }

            return retorno;
        }
		public static DataTable Consultar(string busca)
		{
			try
			{				
				clsAcessoDados D = new clsAcessoDados();

				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

				return D._ixvivexGetDataTable("dbo.pc_Tipo_movimentacao_processo");
			}
			catch(Exception e)
			{			
				throw new Exception(e.Message);
			}
		}
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object Key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + Key.ToString(), keys[Key].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pc_Tipo_movimentacao_processo");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns the reader without calling FecharConexao on D or keeping a reference to it.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return D._ixvivexGetDataReader("dbo.pc_Tipo_movimentacao_processo");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object Key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + Key.ToString(), keys[Key].ToString());
                }

                return D._ixvivexGetDataReader("dbo.pc_Tipo_movimentacao_processo");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
	}
}
