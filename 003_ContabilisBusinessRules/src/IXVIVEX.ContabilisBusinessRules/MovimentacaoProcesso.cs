/*
 * Maps one process movement record, keyed by CNPJ, year text, process number and movement number,
 * to the *_Movimentacao_processo stored procedures. Inserts let the procedure generate the
 * movement number and read it back, while updates and single deletes send all four key parts.
 * Instance methods use an optional shared clsAcessoDados and write a Log entry with this instance
 * after each row. The batch methods run in one transaction and copy each list item into this
 * instance's fields before each call, so afterwards the instance holds the last item's values.
 * Static methods check existence and query by search text, adding named filters taken from a
 * Hashtable.
 */
using System;
using System.Xml.Schema;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using _ixvivex.Dados;
using _ixvivex.Report;
using _ixvivex.Web;
using _ixvivex.Dominus;
using _ixvivex.Tauro;

namespace _ixvivex.ContabilisBusinessRules
{
    public class MovimentacaoProcesso
    {
        private int sqProcesso = 0;
        private int sqMovimentacaoprocesso = 0;
        private DateTime? dtMovimentacao = null;
        private DateTime? dtPubdiario = null;
        private string[] keysName = { "nu_cnpj", "dt_ano", "sq_processo", "sq_movimentacaoProcesso" };
        /// <summary>
        /// When null, each instance method creates its own clsAcessoDados. When set, all instance
        /// methods share it, and the transactional methods call FecharConexao on it in their
        /// finally blocks.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        private string nuCnpj = null;
        private string dtAno = null;
        private string tpMovimentacao = null;
        private string dsMovimento = null;
        private string nmLocalizacao = null;
        /// <summary>
        /// Raised inside Inserir() once the transaction has started, with the same access object.
        /// Parameters a handler leaves on D are cleared before the insert's own are added, but its
        /// database work stays in the transaction.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, MovimentacaoProcesso m);
        /// <summary>
        /// Raised after the insert procedure has returned and SqMovimentacaoprocesso holds the new
        /// number, but before FinalizarTransacao, so a handler can use that number within the same
        /// transaction. The list overload never raises it.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, MovimentacaoProcesso m);



        public MovimentacaoProcesso()
        {
        }

        /// <summary>
        /// Propriedade opcional, para ser utilizada nos loops, pois evita a escrita de parâmetros repetidos para a classe, melhorando a performance do sistema
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        /// <summary>
        /// First of four key parts. Update, single delete and batch delete send all four parts,
        /// while an insert sends the first three and receives the fourth.
        /// </summary>
        [PrimaryKey()]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Null or empty input is stored as null, and other text is trimmed. For example, " 123
            // " becomes "123", but all spaces becomes an empty string.
            set { nuCnpj = ((string.IsNullOrEmpty(value) ? null : value.Trim())); }
        }

        [PrimaryKey()]
        public string DtAno
        {
            get { return dtAno; }
            // The year is kept as text, not as a number, and follows the same null and trim rule.
            set { dtAno = ((string.IsNullOrEmpty(value) ? null : value.Trim())); }
        }

        [PrimaryKey()]
        public int SqProcesso
        {
            get { return sqProcesso; }
            set { sqProcesso = value; }
        }

        /// <summary>
        /// Generated by the insert procedure and written back here by Inserir(); the batch insert
        /// leaves it unchanged.
        /// </summary>
        [PrimaryKey()]
        public int SqMovimentacaoprocesso
        {
            get { return sqMovimentacaoprocesso; }
            set { sqMovimentacaoprocesso = value; }
        }

        /// <summary>
        /// Nullable, and it stays null until assigned.
        /// </summary>
        public DateTime? DtMovimentacao
        {
            get { return dtMovimentacao; }
            set { dtMovimentacao = value; }
        }

        public string TpMovimentacao
        {
            get { return tpMovimentacao; }
            set { tpMovimentacao = ((string.IsNullOrEmpty(value) ? null : value.Trim())); }
        }

        public string DsMovimento
        {
            get { return dsMovimento; }
            set { dsMovimento = ((string.IsNullOrEmpty(value) ? null : value.Trim())); }
        }

        public string NmLocalizacao
        {
            get { return nmLocalizacao; }
            set { nmLocalizacao = ((string.IsNullOrEmpty(value) ? null : value.Trim())); }
        }

        public DateTime? DtPubdiario
        {
            get { return dtPubdiario; }
            set { dtPubdiario = value; }
        }

        private void GravarLogEvento(Evento evento)
        {
            // Log is given this instance, so it records the current field values. The batch
            // methods copy each item into the fields first so that the right values are logged.
            Log L = new Log(this);
            L.Gravar(evento);
        }


        /// <summary>
        /// Método para inserir um novo item na base de dados
        /// </summary>
        public void Inserir()
        {
            // Uses the shared access object when one is set; otherwise it opens one on the Padrao
            // connection.
            clsAcessoDados D = ((acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao));

            try
            {
                D.IniciarTransacao();

                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }

                D.Parametros.Clear();
                // A 4-byte output parameter, the size of an int, that receives the movement number
                // generated by the procedure.
                D._ixvivexAddParametro("@sq_movimentacaoprocesso", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_movimentacaoprocesso"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
                D._ixvivexAddParametro("@dt_movimentacao", SqlDbType.DateTime, dtMovimentacao);
                // tp_movimentacao goes as fixed-length Char, and ds_movimento as Text, which suits
                // long descriptions.
                D._ixvivexAddParametro("@tp_movimentacao", SqlDbType.Char, tpMovimentacao);
                D._ixvivexAddParametro("@ds_movimento", SqlDbType.Text, dsMovimento);
                D._ixvivexAddParametro("@nm_localizacao", SqlDbType.VarChar, nmLocalizacao);
                D._ixvivexAddParametro("@dt_pubdiario", SqlDbType.DateTime, dtPubdiario);

                D._ixvivexExecProcedure("dbo.pi_Movimentacao_processo");
                // The value passes through ToString before conversion. If the procedure leaves it
                // null, the resulting empty string makes Convert.ToInt32 throw, and the catch
                // below handles it.
                sqMovimentacaoprocesso = System.Convert.ToInt32(D.Parametros["@sq_movimentacaoprocesso"].Value.ToString());

                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }
                // Commits before logging, so an exception thrown by GravarLogEvento reaches the
                // caller even though the row is already stored.
                D.FinalizarTransacao();


                GravarLogEvento(Evento.Incluir);
            }
            catch (Exception ex)
            {
                // Wraps the error in a plain Exception that carries only the message, dropping the
                // original type and stack trace.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on both success and failure, including when D came from AcessoDados.
                D.FecharConexao();
            }
        }

        /// <summary>
        /// In one transaction, deletes the rows matched by keysExclusao and then inserts each list
        /// item. keysExclusao must not be null. An empty Hashtable skips the delete, and an empty
        /// list does only the delete. Generated movement numbers are not read back, and no events
        /// are raised.
        /// </summary>
        public void Inserir(List<MovimentacaoProcesso> ListMovimentacaoProcesso, Hashtable keysExclusao)
        {
            clsAcessoDados D = ((acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao));

            try
            {
                D.IniciarTransacao();

                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        // Each entry becomes a string parameter named "@" plus the key. For
                        // example, key "sq_processo" with value 7 gives @sq_processo = "7", so a
                        // partial key can select several rows for deletion.
                        D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }

                    D._ixvivexExecProcedure("dbo.pe_Movimentacao_processo");
                }

                for (int Item = 0; Item < ListMovimentacaoProcesso.Count; Item++)
                {
                    // Clears the delete's filters and the previous item's values, so each call
                    // sees only this item's parameters.
                    D.Parametros.Clear();
                    // Copies the item into this instance's fields, which also feed the Log entry
                    // written after the call and overwrite the values the instance held before.
                    nuCnpj = ListMovimentacaoProcesso[Item].NuCnpj;
                    dtAno = ListMovimentacaoProcesso[Item].DtAno;
                    sqProcesso = ListMovimentacaoProcesso[Item].SqProcesso;
                    dtMovimentacao = ListMovimentacaoProcesso[Item].DtMovimentacao;
                    tpMovimentacao = ListMovimentacaoProcesso[Item].TpMovimentacao;
                    dsMovimento = ListMovimentacaoProcesso[Item].DsMovimento;
                    nmLocalizacao = ListMovimentacaoProcesso[Item].NmLocalizacao;
                    dtPubdiario = ListMovimentacaoProcesso[Item].DtPubdiario;

                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
                    D._ixvivexAddParametro("@dt_movimentacao", SqlDbType.DateTime, dtMovimentacao);
                    D._ixvivexAddParametro("@tp_movimentacao", SqlDbType.Char, tpMovimentacao);
                    D._ixvivexAddParametro("@ds_movimento", SqlDbType.Text, dsMovimento);
                    D._ixvivexAddParametro("@nm_localizacao", SqlDbType.VarChar, nmLocalizacao);
                    D._ixvivexAddParametro("@dt_pubdiario", SqlDbType.DateTime, dtPubdiario);

                    D._ixvivexExecProcedure("dbo.pi_Movimentacao_processo");

                    GravarLogEvento(Evento.Incluir);
                }
                D.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

       /// <summary>
        /// Método para atualizar um item na base de dados
        /// </summary>
        public void Atualizar()
        {
            try
            {
                // Starts no transaction, unlike Inserir, and a new access object comes from the
                // parameterless constructor.
                clsAcessoDados D = ((acessoDados != null) ? acessoDados : new clsAcessoDados());

                // The four key parts identify the row to update, and the remaining five columns
                // carry the new values.
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
                D._ixvivexAddParametro("@sq_movimentacaoprocesso", SqlDbType.Int, sqMovimentacaoprocesso);
                D._ixvivexAddParametro("@dt_movimentacao", SqlDbType.DateTime, dtMovimentacao);
                D._ixvivexAddParametro("@tp_movimentacao", SqlDbType.Char, tpMovimentacao);
                D._ixvivexAddParametro("@ds_movimento", SqlDbType.Text, dsMovimento);
                D._ixvivexAddParametro("@nm_localizacao", SqlDbType.VarChar, nmLocalizacao);
                D._ixvivexAddParametro("@dt_pubdiario", SqlDbType.DateTime, dtPubdiario);

                D._ixvivexExecProcedure("dbo.pa_Movimentacao_processo");

                GravarLogEvento(Evento.Alterar);

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Método para excluir um item da base de dados
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados D = ((acessoDados != null) ? acessoDados : new clsAcessoDados());

                // All four key parts are sent to the delete procedure.
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
                D._ixvivexAddParametro("@sq_movimentacaoprocesso", SqlDbType.Int, sqMovimentacaoprocesso);
                
                D._ixvivexExecProcedure("dbo.pe_Movimentacao_processo");

                GravarLogEvento(Evento.Excluir);

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes each listed row by its four key parts in one transaction. If any call throws,
        /// control leaves before FinalizarTransacao. The instance's key fields end holding the last
        /// item's values.
        /// </summary>
        public void Excluir(List<MovimentacaoProcesso> ListMovimentacaoProcesso)
        {
            clsAcessoDados D = ((acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao));

            try
            {
                D.IniciarTransacao();

                    for (int I = 0; I < ListMovimentacaoProcesso.Count; I++)
                    {
                        // Drops the previous item's keys before adding this item's.
                        D.Parametros.Clear();

                        nuCnpj = ListMovimentacaoProcesso[I].NuCnpj;
                        dtAno = ListMovimentacaoProcesso[I].DtAno;
                        sqProcesso = ListMovimentacaoProcesso[I].SqProcesso;
                        sqMovimentacaoprocesso = ListMovimentacaoProcesso[I].SqMovimentacaoprocesso;
                        
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
                        D._ixvivexAddParametro("@sq_movimentacaoprocesso", SqlDbType.Int, sqMovimentacaoprocesso);
                        
                        D._ixvivexExecProcedure("dbo.pe_Movimentacao_processo");
                        GravarLogEvento(Evento.Excluir);
                    }
                
                D.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                D.FecharConexao();
            }            
        }

        /// <summary>
        /// Returns false without any database call when keys is empty. Otherwise it sends each
        /// entry as a named string parameter and reads the procedure's return value.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool bRetorno = false;
            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Movimentacao_processo_Existe");

                // True only when the return value's text is exactly "1".
                bRetorno = (D.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
            }
            return bRetorno;
        }

        /// <summary>
        /// Runs the query procedure with the search text alone; the columns returned are decided by
        /// the procedure.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return D._ixvivexGetDataTable("dbo.pc_Movimentacao_processo");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


            
        /// <summary>
        /// Uses the same procedure as Consultar(busca) plus one named filter per Hashtable entry.
        /// For example, {"nu_cnpj": x, "dt_ano": y} narrows the search to one CNPJ and year.
        /// </summary>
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

                return D._ixvivexGetDataTable("dbo.pc_Movimentacao_processo");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

            
        /// <summary>
        /// Makes the same call as Consultar(busca) but returns a SqlDataReader, read forward only,
        /// instead of a filled DataTable.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return D._ixvivexGetDataReader("dbo.pc_Movimentacao_processo");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


            
        /// <summary>
        /// Reader form of Consultar(busca, keys), with filters built the same way.
        /// </summary>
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

                return D._ixvivexGetDataReader("dbo.pc_Movimentacao_processo");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

            
    }

}
