/*
 * Manages action-type records through stored procedures: a single insert that reads back a
 * generated key, a batch insert with optional prior deletion, update and delete of one record or a
 * list, a static existence check and static queries. The single Inserir and both list methods run
 * between IniciarTransacao and FinalizarTransacao, using either the shared AcessoDados object or a
 * new Contabilis connection, and close it in finally. Atualizar and the single Excluir run one
 * procedure without that bracket. Batch methods copy each list item into this instance's fields
 * before calling the procedure and logging.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using _ixvivex.Dados;
using System.Data.SqlClient;
using System.Data;
using _ixvivex.Dominus;

/*
 * ATENÇÃO:
 * !!! Não modificar este arquivo !!! 
 * Classe gerada automaticamente. Compartilhamento de fontes entre aplicações !!! 
 * qualquer alteração aqui reproduzida em outras aplicações.
 */

namespace _ixvivex.ContabilisBusinessRules
{
    public class TipoAcao
    {
        /// <summary>
        /// When set, the instance methods run on this object instead of creating their own; the
        /// static methods ignore it.
        /// </summary>
        private _ixvivex.Dados.clsAcessoDados acessoDados = null;
        private string[] keysName = new string[]{"sq_Acao"};

        private int sqAcao;
        private string dsAcao = null;
        private DateTime? dtDesativacao;

        // Serviço da Aplicação
        private void GravarLogEvento(Evento evento)
        {
            Log thisLog = new Log(this);
            thisLog.Gravar(evento);
        }

        // evento AntesDeInserir
        public delegate void AntesDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, TipoAcao t);
        /// <summary>
        /// Raised after IniciarTransacao and before the parameters are built, on the same acesso.
        /// Field changes made by a handler reach the insert.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        // evento DepoisDeInserir
        public delegate void DepoisDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, TipoAcao t);
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        
        //Propriedades
        public _ixvivex.Dados.clsAcessoDados AcessoDados { 
			get { return acessoDados; } 
			set { acessoDados = value; }
		}
        public int SqAcao
        {
            set { sqAcao = value; }
            get { return sqAcao; }
        }
        public string DsAcao
        {
            // Null or empty input becomes null; anything else is trimmed. A value of only spaces
            // therefore becomes "" rather than null.
            set { dsAcao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return dsAcao; }
        }
        public DateTime? DtDesativacao
        {
            set { dtDesativacao = value; }
            get { return dtDesativacao; }
        }
        //Métodos
        public void Inserir()
        {
            _ixvivex.Dados.clsAcessoDados acesso = acessoDados != null ? acessoDados : new clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.Contabilis);
            try{
                acesso.IniciarTransacao();
                
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(acesso, this);
                }

                acesso.Parametros.Clear();
                // Output parameter of Int width, 4 bytes, that the procedure fills with the new
                // key, which is read back into sqAcao after the call.
                acesso._ixvivexAddParametro("@sq_acao", SqlDbType.Int, ParameterDirection.Output);
                acesso.Parametros["@sq_acao"].Size = 4;
				acesso._ixvivexAddParametro("@ds_acao", SqlDbType.VarChar, dsAcao);
				acesso._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                acesso._ixvivexExecProcedure("dbo.pi_Tipo_acao");
                sqAcao = Convert.ToInt32(acesso.Parametros["@sq_acao"].Value.ToString());

				 if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(acesso, this);
                }
                 //aplica a transação no banco
                acesso.FinalizarTransacao();
                // gravar log de evento
                GravarLogEvento(Evento.Incluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
			finally
			{
				acesso.FecharConexao();
			}
        }
        /// <summary>
        /// Runs an optional deletion and then inserts each item in the list, all within one
        /// transaction. Both the deletion and the inserts go through this instance's acesso and
        /// fields, not through the items' own methods.
        /// </summary>
        public void Inserir(List<TipoAcao> ListTipoAcao, Hashtable keysExclusao)
        {
            _ixvivex.Dados.clsAcessoDados acesso = acessoDados != null ? acessoDados : new clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.Contabilis);
            try
            {
                acesso.IniciarTransacao();
                // With an empty key table no deletion runs. Otherwise each entry becomes a
                // parameter named "@"+key with a string value, passed to pe_Tipo_acao.
                if(keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        acesso._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    acesso._ixvivexExecProcedure("dbo.pe_Tipo_acao");
                }
                // An empty list inserts nothing, and the transaction is still started and
                // finalized.
                for (int i = 0; i < ListTipoAcao.Count; i++)
                {
                    acesso.Parametros.Clear();
                    // Each item's values are copied into this instance, so the Log built from this
                    // instance sees the current item. Afterwards this object holds the last item's
                    // values, while sqAcao keeps its prior value because no output key is read
                    // here.
                    dsAcao = ListTipoAcao[i].DsAcao;
                    dtDesativacao = ListTipoAcao[i].DtDesativacao;
                    acesso._ixvivexAddParametro("@ds_acao", SqlDbType.VarChar, dsAcao);
                    acesso._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                    acesso._ixvivexExecProcedure("dbo.pi_Tipo_acao");
                    // Logging happens per item inside the transaction, before FinalizarTransacao,
                    // so a later failure still leaves earlier log calls made.
                    GravarLogEvento(Evento.Incluir);
                }
                //aplica a transação no banco
                acesso.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                // Rethrown as a plain Exception with only the message; the original type and stack
                // trace are not passed on.
                throw new Exception(ex.Message);
            }
            finally
            {
                acesso.FecharConexao();
            }
        }
        public void Atualizar()
        {
            try
            {
                // A single procedure call using the current sqAcao, dsAcao and dtDesativacao,
                // without a transaction bracket.
                _ixvivex.Dados.clsAcessoDados acesso = acessoDados != null ? acessoDados : new clsAcessoDados();
                acesso._ixvivexAddParametro("@sq_acao", SqlDbType.Int, sqAcao);
                acesso._ixvivexAddParametro("@ds_acao", SqlDbType.VarChar, dsAcao);
                acesso._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                acesso._ixvivexExecProcedure("dbo.pa_Tipo_acao");
                // gravar log do evento
                GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public void Excluir()
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados acesso = acessoDados != null ? acessoDados : new clsAcessoDados();
                // Deletes by sqAcao alone.
                acesso._ixvivexAddParametro("@sq_acao", SqlDbType.Int, sqAcao);
                acesso._ixvivexExecProcedure("dbo.pe_Tipo_acao");
                // gravar log de evento
                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public void Excluir(List<TipoAcao> ListTipoAcao)
        {
            _ixvivex.Dados.clsAcessoDados acesso = acessoDados != null ? acessoDados : new clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.Contabilis);
            try
            {
                acesso.IniciarTransacao();
                for (int i = 0; i < ListTipoAcao.Count; i++)
                {
                    acesso.Parametros.Clear();
                    // Each item's key is copied into sqAcao so the per-item log sees it. After the
                    // loop this instance holds the last item's key.
                    sqAcao = ListTipoAcao[i].SqAcao;
                    acesso._ixvivexAddParametro("@sq_acao", SqlDbType.Int, sqAcao);
                    acesso._ixvivexExecProcedure("dbo.pe_Tipo_acao");
                    GravarLogEvento(Evento.Excluir);
                }
                //aplica a transação no banco
                acesso.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acesso.FecharConexao();
            }
        }
        public static bool Existe(Hashtable keys)
        {
            bool resultado = false;
            // An empty key table returns false without a database call.
            if (keys.Count > 0)
            {
                _ixvivex.Dados.clsAcessoDados acesso = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                acesso._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                acesso._ixvivexExecProcedure("dbo.pc_Tipo_acao_Existe");
                // True only when the return value's text is exactly "1".
                resultado = acesso.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            return resultado;
        }
        public static DataTable Consultar(string busca)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados acesso = new clsAcessoDados();
                acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acesso._ixvivexGetDataTable("dbo.pc_Tipo_acao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados acesso = new clsAcessoDados();
                // Each key adds a parameter named "@"+key with its value passed as a string.
                acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acesso._ixvivexGetDataTable("dbo.pc_Tipo_acao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados acesso = new clsAcessoDados();
                acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // The reader is returned open, and this method does not close the data access
                // object.
                return acesso._ixvivexGetDataReader("dbo.pc_Tipo_acao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados acesso = new clsAcessoDados();
                acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acesso._ixvivexGetDataReader("dbo.pc_Tipo_acao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
