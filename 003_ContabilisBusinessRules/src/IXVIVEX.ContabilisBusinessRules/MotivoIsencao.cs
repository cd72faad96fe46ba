/*
 * Maps one row handled by the *_Motivo_isencao stored procedures to an object holding a name, a
 * CNPJ, a time quantity and a generated sequence number. Instance methods insert, update and
 * delete through an optional shared clsAcessoDados and write a Log entry with this instance after
 * each row. The batch methods run in one transaction and copy each list item into this instance's
 * fields before each call, so afterwards the instance holds the last item's values. Static methods
 * check existence and query, and each Hashtable argument becomes procedure parameters named "@"
 * plus each key.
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
    public class MotivoIsencao
    {
        private int sqMotivoisencao = 0;
        private int qtTempodeferimento = 0;
        private string[] keysName = { "sq_motivoIsencao", "nu_cnpj" };
        /// <summary>
        /// When null, each instance method creates its own clsAcessoDados. When set, every instance
        /// method uses this object instead, and the finally blocks of the transactional methods
        /// call FecharConexao on it.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        private string nmMotivo = null;
        private string nuCnpj = null;
        /// <summary>
        /// Raised inside Inserir() after the transaction starts and with the same access object, so
        /// a handler's database work joins the insert's transaction. Any parameters the handler
        /// leaves on D are cleared before the insert adds its own.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, MotivoIsencao m);
        /// <summary>
        /// Raised after the insert procedure has returned and SqMotivoisencao holds the new number,
        /// but before FinalizarTransacao, so work done on D here belongs to the same transaction.
        /// The list overload of Inserir raises neither event.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, MotivoIsencao m);



        public MotivoIsencao()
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
        /// Together with NuCnpj this marks the key; Excluir and the batch delete send both values.
        /// </summary>
        [PrimaryKey()]
        public int SqMotivoisencao
        {
            get { return sqMotivoisencao; }
            set { sqMotivoisencao = value; }
        }

        public string NmMotivo
        {
            get { return nmMotivo; }
            // Null or empty input is stored as null, and other text is trimmed. For example, " x "
            // becomes "x", but an all-space value becomes an empty string rather than null.
            set { nmMotivo = ((string.IsNullOrEmpty(value) ? null : value.Trim())); }
        }

        [PrimaryKey()]
        public string NuCnpj
        {
            get { return nuCnpj; }
            set { nuCnpj = ((string.IsNullOrEmpty(value) ? null : value.Trim())); }
        }

        public int QtTempodeferimento
        {
            get { return qtTempodeferimento; }
            set { qtTempodeferimento = value; }
        }

        private void GravarLogEvento(Evento evento)
        {
            // Log is given this instance, so it records whatever the fields hold at the moment of
            // the call. The batch methods depend on that by copying each item into the fields
            // before logging.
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
                // A 4-byte output parameter, the size of an int, through which the procedure hands
                // back the generated sequence number.
                D._ixvivexAddParametro("@sq_motivoisencao", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_motivoisencao"].Size = 4;
                D._ixvivexAddParametro("@nm_motivo", SqlDbType.VarChar, nmMotivo);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@qt_tempodeferimento", SqlDbType.Int, qtTempodeferimento);

                D._ixvivexExecProcedure("dbo.pi_Motivo_isencao");
                // The output value passes through ToString before conversion. A null database
                // value becomes an empty string, on which Convert.ToInt32 throws, and that
                // exception lands in the catch below.
                sqMotivoisencao = System.Convert.ToInt32(D.Parametros["@sq_motivoisencao"].Value.ToString());

                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }
                // Commits before the log is written, so a failure inside GravarLogEvento still
                // raises an exception even though the row is already stored.
                D.FinalizarTransacao();


                GravarLogEvento(Evento.Incluir);
            }
            catch (Exception ex)
            {
                // Rethrows as a plain Exception carrying only the message, so callers see neither
                // the original exception type nor its stack trace.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and failure alike, including when D is the object supplied
                // through AcessoDados.
                D.FecharConexao();
            }
        }

        /// <summary>
        /// In one transaction, first deletes by keysExclusao and then inserts each list item.
        /// keysExclusao must not be null. With an empty Hashtable no delete runs, and with an empty
        /// list only the delete runs. New sequence numbers are not read back.
        /// </summary>
        public void Inserir(List<MotivoIsencao> ListMotivoIsencao, Hashtable keysExclusao)
        {
            clsAcessoDados D = ((acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao));

            try
            {
                D.IniciarTransacao();

                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        // Each entry becomes a string parameter. For example, key "nu_cnpj" with
                        // value 123 gives @nu_cnpj = "123".
                        D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }

                    D._ixvivexExecProcedure("dbo.pe_Motivo_isencao");
                }

                for (int Item = 0; Item < ListMotivoIsencao.Count; Item++)
                {
                    // Clears the delete's parameters and the previous item's values before this
                    // item's call.
                    D.Parametros.Clear();
                    // Copies the item into this instance so that GravarLogEvento logs that item,
                    // overwriting the values the instance held before.
                    nmMotivo = ListMotivoIsencao[Item].NmMotivo;
                    nuCnpj = ListMotivoIsencao[Item].NuCnpj;
                    qtTempodeferimento = ListMotivoIsencao[Item].QtTempodeferimento;

                    D._ixvivexAddParametro("@nm_motivo", SqlDbType.VarChar, nmMotivo);
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@qt_tempodeferimento", SqlDbType.Int, qtTempodeferimento);

                    D._ixvivexExecProcedure("dbo.pi_Motivo_isencao");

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
                // Unlike Inserir, this starts no transaction, and a new access object comes from
                // the parameterless constructor.
                clsAcessoDados D = ((acessoDados != null) ? acessoDados : new clsAcessoDados());

                D._ixvivexAddParametro("@sq_motivoisencao", SqlDbType.Int, sqMotivoisencao);
                D._ixvivexAddParametro("@nm_motivo", SqlDbType.VarChar, nmMotivo);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@qt_tempodeferimento", SqlDbType.Int, qtTempodeferimento);

                D._ixvivexExecProcedure("dbo.pa_Motivo_isencao");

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

                // The row to delete is identified by both key values, the sequence number and the
                // CNPJ.
                D._ixvivexAddParametro("@sq_motivoisencao", SqlDbType.Int, sqMotivoisencao);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                
                D._ixvivexExecProcedure("dbo.pe_Motivo_isencao");

                GravarLogEvento(Evento.Excluir);

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes each listed row by its two key values inside one transaction. If any call
        /// throws, control leaves before FinalizarTransacao. The instance's key fields end with the
        /// last item's values.
        /// </summary>
        public void Excluir(List<MotivoIsencao> ListMotivoIsencao)
        {
            clsAcessoDados D = ((acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao));

            try
            {
                D.IniciarTransacao();

                    for (int I = 0; I < ListMotivoIsencao.Count; I++)
                    {
                        D.Parametros.Clear();

                        sqMotivoisencao = ListMotivoIsencao[I].SqMotivoisencao;
                        nuCnpj = ListMotivoIsencao[I].NuCnpj;
                        
                        D._ixvivexAddParametro("@sq_motivoisencao", SqlDbType.Int, sqMotivoisencao);
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        
                        D._ixvivexExecProcedure("dbo.pe_Motivo_isencao");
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
        /// Returns false without touching the database when keys is empty. Otherwise it passes each
        /// entry as a named parameter and reads the procedure's return value.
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
                D._ixvivexExecProcedure("dbo.pc_Motivo_isencao_Existe");

                // Only a return value whose text is "1" counts as existing; 0 gives false.
                bRetorno = (D.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
            }
            return bRetorno;
        }

        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return D._ixvivexGetDataTable("dbo.pc_Motivo_isencao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


            
        /// <summary>
        /// Uses the same procedure as Consultar(busca), adding named filters from keys. An empty
        /// Hashtable makes this the same call as the one-argument overload.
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

                return D._ixvivexGetDataTable("dbo.pc_Motivo_isencao");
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

                return D._ixvivexGetDataReader("dbo.pc_Motivo_isencao");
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
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return D._ixvivexGetDataReader("dbo.pc_Motivo_isencao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

            
    }

}
