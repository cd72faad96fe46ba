/*
 * Maps one row keyed by nu_cnpj and nuCnpjcpffornecredor to stored procedures; a nullable
 * deactivation date is its only other column. Instance methods insert, update and delete through
 * the dbo.*_Treinamento_fornecedor_credor procedures, using the clsAcessoDados in AcessoDados or a
 * new one. Static methods check existence and run queries. Inserir wraps the pre-insert event, the
 * procedure call and the post-insert event in one transaction, then logs. The list overloads copy
 * each item into this instance's fields before each call and run the batch in a single
 * transaction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using _ixvivex.Dominus;
using _ixvivex.Dados;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace _ixvivex.ContabilisBusinessRules
{
    public class TreinamentoFornecedorCredor
    {
        #region Campos
        /// <summary>
        /// Both key fields are strings marked [PrimaryKey]. Nothing is generated on insert, so the
        /// caller must fill both.
        /// </summary>
        private string nuCnpj = null;
        private string nuCnpjcpffornecredor = null;
        private DateTime? dtDesativacao = null;
        private string[] keysName = new string[] { "nu_cnpj", "nu_cnpjCpfForneCredor" };
        private clsAcessoDados acessoDados = null;
        #endregion
        #region Propriedades
        [PrimaryKey()]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Null or empty becomes null and other values are trimmed, so " 123 " is stored as
            // "123", while "  " becomes an empty string.
            set { nuCnpj = (String.IsNullOrEmpty(value) ? null : value.Trim() ); }
        }

        [PrimaryKey()]
        public string NuCnpjcpffornecredor
        {
            get { return nuCnpjcpffornecredor; }
            // Same null/trim rule as NuCnpj.
            set { nuCnpjcpffornecredor = (String.IsNullOrEmpty(value) ? null : value.Trim() ); }
        }

        public DateTime? DtDesativacao
        {
            get { return dtDesativacao; }
            set { dtDesativacao = value; }
        }

        /// <summary>
        /// If this is set, Inserir and the list overloads call FecharConexao on it in their finally
        /// blocks.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }
        #endregion
        #region Eventos
        /// <summary>
        /// Handlers receive the access object after IniciarTransacao and before Parametros is
        /// cleared, so any parameters they add are dropped.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, TreinamentoFornecedorCredor t);
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised after dbo.pi_Treinamento_fornecedor_credor has run and before the transaction is
        /// finished.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, TreinamentoFornecedorCredor t);
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        #endregion
        #region Métodos

        /// <summary>
        ///  Grava um Log de evento do sistema
        /// </summary>
        /// <param name="evento">Evento onde foi disparado o log</param>
        private void GravarLogEvento(Evento evento)
        {
            // Log gets this instance, so in the list overloads it sees the item just copied into
            // the fields.
            Log novoLog = new Log(this);
            novoLog.Gravar(evento);
        }

        /// <summary>
        /// Inserts this row in its own transaction. Unlike Treinamento, there is no output key to
        /// read back, so the fields are unchanged afterwards.
        /// </summary>
        public void Inserir()
        {
            clsAcessoDados acessoDados = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao));
            try
            {
                // Transação local
                acessoDados.IniciarTransacao();

                // Evento do pré-insert
                if (this.AntesDeInserir != null)
                {
                    this.AntesDeInserir(acessoDados, this);
                }

                // Inclui os parametros de insert
                acessoDados.Parametros.Clear();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                acessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);

                // Executa insert
                acessoDados._ixvivexExecProcedure("dbo.pi_Treinamento_fornecedor_credor");

                // Evento do pós-insert
                if (this.DepoisDeInserir != null)
                {
                    this.DepoisDeInserir(acessoDados, this);
                }

                // Fecha transação local
                acessoDados.FinalizarTransacao();

                // Log
                this.GravarLogEvento(Evento.Inclusao);
            }
            catch (Exception e)
            {
                // Rethrows as a plain Exception carrying only the message, so the original type is
                // not passed on; the finally block still closes the connection.
                throw new Exception(e.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Replaces rows in one transaction. If keysExclusao has entries,
        /// dbo.pe_Treinamento_fornecedor_credor first deletes by those column/value pairs (each key
        /// prefixed with "@", each value as a string), and then every list item is inserted. No
        /// events are raised in the batch.
        /// </summary>
        public void Inserir(List<TreinamentoFornecedorCredor> ListTreinamentoFornecedorCredor, Hashtable keysExclusao)
        {
            clsAcessoDados acessoDados = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao));
            try
            {
                acessoDados.IniciarTransacao();

                // An empty table skips the delete, and the inserts still run.
                if (keysExclusao.Count > 0)
                {
                    foreach (Object s in keysExclusao.Keys)
                        acessoDados._ixvivexAddParametro("@" + s.ToString(), keysExclusao[s].ToString());

                    acessoDados._ixvivexExecProcedure("dbo.pe_Treinamento_fornecedor_credor");
                }

                // Clearing at the start of each pass also drops the delete parameters. An empty
                // list commits with only the delete applied.
                for (int i = 0; i < ListTreinamentoFornecedorCredor.Count; i++)
                {
                    // Inclui os parametros de insert
                    acessoDados.Parametros.Clear();

					// The fields are overwritten for each item, so after the loop this instance
					// holds the last item's values.
					this.nuCnpj = ListTreinamentoFornecedorCredor[i].NuCnpj;
					
					this.nuCnpjcpffornecredor = ListTreinamentoFornecedorCredor[i].NuCnpjcpffornecredor;
					
					this.dtDesativacao = ListTreinamentoFornecedorCredor[i].DtDesativacao;

                    acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                	acessoDados._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                	acessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);

                    // Executa insert
                    acessoDados._ixvivexExecProcedure("dbo.pi_Treinamento_fornecedor_credor");

                    // Log
                    this.GravarLogEvento(Evento.Inclusao);
                }

                // Reached only when every item succeeded; otherwise the exception goes to the
                // catch first and this line is skipped.
                acessoDados.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Sends both keys and DtDesativacao to dbo.pa_Treinamento_fornecedor_credor. It starts no
        /// transaction and does not call FecharConexao, and a new access object here uses the
        /// parameterless constructor.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados acessoDados = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados());

                // Inclui os parametros de Update
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
            	acessoDados._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
            	acessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);

                //Executa Update
                acessoDados._ixvivexExecProcedure("dbo.pa_Treinamento_fornecedor_credor");

                // Log
                this.GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes by both keys through dbo.pe_Treinamento_fornecedor_credor, the same procedure
        /// the batch insert uses for its keyed delete. No transaction is started and FecharConexao
        /// is not called.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados acessoDados = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados());

                // Inclui os parametros de delete
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);

                //Executa delete
                acessoDados._ixvivexExecProcedure("dbo.pe_Treinamento_fornecedor_credor");

                // Log
                this.GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes each listed row by its two keys in one transaction and logs one Exclusao per
        /// item. Only the key fields are copied, so DtDesativacao keeps its earlier value.
        /// </summary>
        public void Excluir(List<TreinamentoFornecedorCredor> ListTreinamentoFornecedorCredor)
        {
            clsAcessoDados acessoDados = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao));
            try
            {
                acessoDados.IniciarTransacao();
                
                for (int i = 0; i < ListTreinamentoFornecedorCredor.Count; i++)
                {
                    // Inclui os parametros de delete
                    acessoDados.Parametros.Clear();

					this.nuCnpj = ListTreinamentoFornecedorCredor[i].NuCnpj;
					this.nuCnpjcpffornecredor = ListTreinamentoFornecedorCredor[i].NuCnpjcpffornecredor;

                    acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    acessoDados._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);

                    //Executa delete
                    acessoDados._ixvivexExecProcedure("dbo.pe_Treinamento_fornecedor_credor");

                    // Log
                    this.GravarLogEvento(Evento.Exclusao);
                }

                acessoDados.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Returns false without a database call when keys is empty; otherwise only a return value
        /// whose text is "1" gives true. Exceptions here are not wrapped.
        /// </summary>
        public static Boolean Existe(Hashtable keys)
        {
            Boolean existe = false;

            if (keys.Count > 0)
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                foreach (Object s in keys.Keys)
                    acessoDados._ixvivexAddParametro("@" + s.ToString(), keys[s].ToString());

                // Named without "@", matching the lookup after the call.
                acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

                acessoDados._ixvivexExecProcedure("dbo.pc_Treinamento_fornecedor_credor_Existe");
                /// Retorna verdadeiro ou falso para o método Existe
                existe = (acessoDados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
            }

            // 1- Existe;   0- Não existe
            return existe;
        }

        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();

                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return acessoDados._ixvivexGetDataTable("dbo.pc_Treinamento_fornecedor_credor");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();

                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object s in keys.Keys)
                    acessoDados._ixvivexAddParametro("@" + s.ToString(), keys[s].ToString());

                return acessoDados._ixvivexGetDataTable("dbo.pc_Treinamento_fornecedor_credor");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns a live SqlDataReader that the caller must read and close.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return acessoDados._ixvivexGetDataReader("dbo.pc_Treinamento_fornecedor_credor");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same parameters as Consultar(busca, keys), returned as a reader the caller must close.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (Object s in keys.Keys)
                    acessoDados._ixvivexAddParametro("@" + s.ToString(), keys[s].ToString());

                return acessoDados._ixvivexGetDataReader("dbo.pc_Treinamento_fornecedor_credor");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        #region ConsultarCompleto
        /// <summary>
        /// Same parameters as Consultar(busca, keys), but calls
        /// dbo.pd_RH_TreinamentoFornecedorCredor instead.
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();

                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object s in keys.Keys)
                    acessoDados._ixvivexAddParametro("@" + s.ToString(), keys[s].ToString());

                return acessoDados._ixvivexGetDataTable("dbo.pd_RH_TreinamentoFornecedorCredor");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        #endregion
        #endregion
    }
}
