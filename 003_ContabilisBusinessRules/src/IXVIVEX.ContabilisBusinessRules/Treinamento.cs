/*
 * Maps one training record to stored procedures. Instance methods insert, update and delete it,
 * and static methods check whether a row exists and run queries. Each write method copies the
 * fields into parameters on a clsAcessoDados object: the one placed in AcessoDados if there is
 * one, otherwise a new one. The single insert opens a transaction, lets AntesDeInserir handlers
 * run, calls dbo.pi_Treinamento, reads back the generated sq_treinamento, runs DepoisDeInserir,
 * commits and logs. The list overloads use this instance as a buffer, copying each item's fields
 * into it before each call, and run the whole batch in one transaction.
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
    public class Treinamento
    {
        #region Campos
        private string nuCnpj = null;
        private int sqTreinamento;
        private string nmTreinamento = null;
        /// <summary>
        /// Nullable columns stay null until they are set, and that null is passed as-is as the
        /// parameter value to _ixvivexAddParametro.
        /// </summary>
        private int? qtCargahoraria = null;
        private double? vlCusto = null;
        private DateTime? dtInicio = null;
        private DateTime? dtFim = null;
        /// <summary>
        /// Sent as TinyInt, so the database side accepts only 0 to 255 even though the field is an
        /// int.
        /// </summary>
        private int? sqTipotreinamento = null;
        private int? cdAreaconhecimento = null;
        private string nuCnpjcpffornecredor = null;
        private string[] keysName = new string[] { "nu_cnpj", "sq_treinamento" };
        /// <summary>
        /// Optional shared access object. When it is null, each method builds its own, so setting
        /// it routes these calls through an object the caller already holds.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        #endregion
        #region Propriedades
        [PrimaryKey()]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Null or empty becomes null and anything else is trimmed, so " abc " is stored as
            // "abc", while "   " becomes an empty string, not null.
            set { nuCnpj = (String.IsNullOrEmpty(value) ? null : value.Trim() ); }
        }

        [PrimaryKey()]
        public int SqTreinamento
        {
            get { return sqTreinamento; }
            set { sqTreinamento = value; }
        }

        public string NmTreinamento
        {
            get { return nmTreinamento; }
            // Same null/trim rule as NuCnpj.
            set { nmTreinamento = (String.IsNullOrEmpty(value) ? null : value.Trim() ); }
        }

        public int? QtCargahoraria
        {
            get { return qtCargahoraria; }
            set { qtCargahoraria = value; }
        }

        public double? VlCusto
        {
            get { return vlCusto; }
            set { vlCusto = value; }
        }

        public DateTime? DtInicio
        {
            get { return dtInicio; }
            set { dtInicio = value; }
        }

        public DateTime? DtFim
        {
            get { return dtFim; }
            set { dtFim = value; }
        }

        public int? SqTipotreinamento
        {
            get { return sqTipotreinamento; }
            set { sqTipotreinamento = value; }
        }

        public int? CdAreaconhecimento
        {
            get { return cdAreaconhecimento; }
            set { cdAreaconhecimento = value; }
        }

        public string NuCnpjcpffornecredor
        {
            get { return nuCnpjcpffornecredor; }
            // Same null/trim rule as NuCnpj.
            set { nuCnpjcpffornecredor = (String.IsNullOrEmpty(value) ? null : value.Trim() ); }
        }

        /// <summary>
        /// If this is set, Inserir and the list overloads still call FecharConexao on it in their
        /// finally blocks, because they close whichever object they used.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }
        #endregion
        #region Eventos
        /// <summary>
        /// Handlers receive the access object with the insert transaction already open, plus this
        /// instance, before the insert parameters are cleared and built.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Treinamento t);
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised after the procedure has run and SqTreinamento holds the generated key, but before
        /// the transaction is finished.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Treinamento t);
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        #endregion
        #region Métodos

        /// <summary>
        ///  Grava um Log de evento do sistema
        /// </summary>
        /// <param name="evento">Evento onde foi disparado o log</param>
        private void GravarLogEvento(Evento evento)
        {
            // Log receives this instance, so it records the field values at the time of the call;
            // in the list overloads those are the values of the item just copied in.
            Log novoLog = new Log(this);
            novoLog.Gravar(evento);
        }

        /// <summary>
        /// Inserts this record in its own transaction and fills SqTreinamento with the key the
        /// procedure returns.
        /// </summary>
        public void Inserir()
        {
            // Uses the supplied access object when there is one, otherwise a new one on the Padrao
            // connection.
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
                // Clearing happens after AntesDeInserir, so any parameters a handler added are
                // dropped. @sq_treinamento is an output slot of 4 bytes, the size of an Int, which
                // the procedure fills.
                acessoDados._ixvivexAddParametro("@sq_treinamento", SqlDbType.Int, ParameterDirection.Output); acessoDados.Parametros["@sq_treinamento"].Size = 4;
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@nm_treinamento", SqlDbType.VarChar, nmTreinamento);
                acessoDados._ixvivexAddParametro("@qt_cargahoraria", SqlDbType.Int, qtCargahoraria);
                acessoDados._ixvivexAddParametro("@vl_custo", SqlDbType.Float, vlCusto);
                acessoDados._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, dtInicio);
                acessoDados._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, dtFim);
                acessoDados._ixvivexAddParametro("@sq_tipotreinamento", SqlDbType.TinyInt, sqTipotreinamento);
                acessoDados._ixvivexAddParametro("@cd_areaconhecimento", SqlDbType.Int, cdAreaconhecimento);
                acessoDados._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);

                // Executa insert
                acessoDados._ixvivexExecProcedure("dbo.pi_Treinamento");

                // Reads the output back through ToString and Convert.ToInt32 before
                // DepoisDeInserir runs, so handlers and later Atualizar or Excluir calls work with
                // the new key.
                this.sqTreinamento = Convert.ToInt32(acessoDados.Parametros["@sq_treinamento"].Value.ToString());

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
                // Rethrows as a plain Exception that holds only the message text, so callers do
                // not get the original exception type; the finally block still closes the
                // connection.
                throw new Exception(e.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Replaces a set of rows in one transaction. If keysExclusao has entries,
        /// dbo.pe_Treinamento runs first with them, and then each list item is inserted through
        /// dbo.pi_Treinamento. No events are raised, and SqTreinamento is neither sent nor read
        /// back.
        /// </summary>
        public void Inserir(List<Treinamento> ListTreinamento, Hashtable keysExclusao)
        {
            clsAcessoDados acessoDados = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao));
            try
            {
                acessoDados.IniciarTransacao();

                // An empty keysExclusao skips the delete entirely and goes straight to the
                // inserts.
                if (keysExclusao.Count > 0)
                {
                    // Each entry becomes a parameter named "@" plus the key, with its value turned
                    // into a string; for example, key "nu_cnpj" with value 123 gives @nu_cnpj =
                    // "123".
                    foreach (Object s in keysExclusao.Keys)
                        acessoDados._ixvivexAddParametro("@" + s.ToString(), keysExclusao[s].ToString());

                    acessoDados._ixvivexExecProcedure("dbo.pe_Treinamento");
                }

                // Parametros.Clear at the start of each pass also removes the delete parameters
                // from the first step. An empty list still commits, leaving only the delete's
                // effect.
                for (int i = 0; i < ListTreinamento.Count; i++)
                {
                    // Inclui os parametros de insert
                    acessoDados.Parametros.Clear();

					// Copies the item into this instance's fields, which the parameters and the
					// log entry then read; after the loop this object holds the last item's
					// values.
					this.nuCnpj = ListTreinamento[i].NuCnpj;
					
					this.nmTreinamento = ListTreinamento[i].NmTreinamento;
					
					this.qtCargahoraria = ListTreinamento[i].QtCargahoraria;
					
					this.vlCusto = ListTreinamento[i].VlCusto;
					
					this.dtInicio = ListTreinamento[i].DtInicio;
					
					this.dtFim = ListTreinamento[i].DtFim;
					
					this.sqTipotreinamento = ListTreinamento[i].SqTipotreinamento;
					
					this.cdAreaconhecimento = ListTreinamento[i].CdAreaconhecimento;
					
					this.nuCnpjcpffornecredor = ListTreinamento[i].NuCnpjcpffornecredor;

                    acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                	acessoDados._ixvivexAddParametro("@nm_treinamento", SqlDbType.VarChar, nmTreinamento);
                	acessoDados._ixvivexAddParametro("@qt_cargahoraria", SqlDbType.Int, qtCargahoraria);
                	acessoDados._ixvivexAddParametro("@vl_custo", SqlDbType.Float, vlCusto);
                	acessoDados._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, dtInicio);
                	acessoDados._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, dtFim);
                	acessoDados._ixvivexAddParametro("@sq_tipotreinamento", SqlDbType.TinyInt, sqTipotreinamento);
                	acessoDados._ixvivexAddParametro("@cd_areaconhecimento", SqlDbType.Int, cdAreaconhecimento);
                	acessoDados._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);

                    // Executa insert
                    acessoDados._ixvivexExecProcedure("dbo.pi_Treinamento");

                    // Log
                    this.GravarLogEvento(Evento.Inclusao);
                }

                // The commit is reached only after every item succeeds; an exception from any item
                // jumps to the catch before this line.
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
        /// Sends every column to dbo.pa_Treinamento for the row identified by NuCnpj and
        /// SqTreinamento. Unlike Inserir, it starts no transaction and does not call FecharConexao,
        /// and a new access object here uses the parameterless constructor.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados acessoDados = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados());

                // Inclui os parametros de Update
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
            	acessoDados._ixvivexAddParametro("@sq_treinamento", SqlDbType.Int, sqTreinamento);
            	acessoDados._ixvivexAddParametro("@nm_treinamento", SqlDbType.VarChar, nmTreinamento);
            	acessoDados._ixvivexAddParametro("@qt_cargahoraria", SqlDbType.Int, qtCargahoraria);
            	acessoDados._ixvivexAddParametro("@vl_custo", SqlDbType.Float, vlCusto);
            	acessoDados._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, dtInicio);
            	acessoDados._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, dtFim);
            	acessoDados._ixvivexAddParametro("@sq_tipotreinamento", SqlDbType.TinyInt, sqTipotreinamento);
            	acessoDados._ixvivexAddParametro("@cd_areaconhecimento", SqlDbType.Int, cdAreaconhecimento);
            	acessoDados._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);

                //Executa Update
                acessoDados._ixvivexExecProcedure("dbo.pa_Treinamento");

                // Log
                this.GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes the row matching NuCnpj and SqTreinamento through dbo.pe_Treinamento, the same
        /// procedure the batch insert uses for its keyed delete. No transaction is started and
        /// FecharConexao is not called.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados acessoDados = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados());

                // Inclui os parametros de delete
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@sq_treinamento", SqlDbType.Int, sqTreinamento);

                //Executa delete
                acessoDados._ixvivexExecProcedure("dbo.pe_Treinamento");

                // Log
                this.GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes each listed row by its key in one transaction and logs one Exclusao per item.
        /// </summary>
        public void Excluir(List<Treinamento> ListTreinamento)
        {
            clsAcessoDados acessoDados = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao));
            try
            {
                acessoDados.IniciarTransacao();
                
                for (int i = 0; i < ListTreinamento.Count; i++)
                {
                    // Inclui os parametros de delete
                    acessoDados.Parametros.Clear();

					// Only the key fields are copied, so after the loop this instance holds the
					// last item's key while its other fields keep their earlier values.
					this.nuCnpj = ListTreinamento[i].NuCnpj;
					this.sqTreinamento = ListTreinamento[i].SqTreinamento;

                    acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    acessoDados._ixvivexAddParametro("@sq_treinamento", SqlDbType.Int, sqTreinamento);

                    //Executa delete
                    acessoDados._ixvivexExecProcedure("dbo.pe_Treinamento");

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
        /// Asks dbo.pc_Treinamento_Existe whether a row matches the given column/value pairs, using
        /// the procedure's return value. An empty table returns false without touching the
        /// database, and exceptions here are not wrapped.
        /// </summary>
        public static Boolean Existe(Hashtable keys)
        {
            Boolean existe = false;

            if (keys.Count > 0)
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                foreach (Object s in keys.Keys)
                    acessoDados._ixvivexAddParametro("@" + s.ToString(), keys[s].ToString());

                // The return-value parameter has no "@" prefix and is looked up under the same
                // name after the call.
                acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

                // The return value is compared as text, so only "1" counts as true; 0 or anything
                // else gives false.
                acessoDados._ixvivexExecProcedure("dbo.pc_Treinamento_Existe");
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

                return acessoDados._ixvivexGetDataTable("dbo.pc_Treinamento");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same procedure, plus one string parameter per entry in keys, named "@" plus the key. A
        /// null keys table throws inside the try and comes out wrapped.
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();

                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object s in keys.Keys)
                    acessoDados._ixvivexAddParametro("@" + s.ToString(), keys[s].ToString());

                return acessoDados._ixvivexGetDataTable("dbo.pc_Treinamento");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns a SqlDataReader instead of a DataTable, so the caller must read and close it.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return acessoDados._ixvivexGetDataReader("dbo.pc_Treinamento");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same parameter scheme as Consultar(busca, keys), returned as a reader the caller must
        /// close.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (Object s in keys.Keys)
                    acessoDados._ixvivexAddParametro("@" + s.ToString(), keys[s].ToString());

                return acessoDados._ixvivexGetDataReader("dbo.pc_Treinamento");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        #region ConsultarCompleto (RH)
        /// <summary>
        /// Same parameter scheme as Consultar(busca, keys), but calls
        /// dbo.pd_RH_ConsultarTreinamentoCompleto instead.
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();

                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object s in keys.Keys)
                    acessoDados._ixvivexAddParametro("@" + s.ToString(), keys[s].ToString());

                return acessoDados._ixvivexGetDataTable("dbo.pd_RH_ConsultarTreinamentoCompleto");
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
