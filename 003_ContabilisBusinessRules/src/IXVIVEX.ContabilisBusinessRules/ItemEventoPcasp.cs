/*
 * Saves one PCASP event item row to the database through stored procedures called via
 * clsAcessoDados. The row is keyed by CNPJ, year, event, sub-event, debited account and credited
 * account. Instance methods bind the private fields as named parameters and run the insert, update
 * or delete procedures. The list overloads copy each element into this instance's fields and reuse
 * the same binding steps inside one IniciarTransacao/FinalizarTransacao pair. Static methods turn
 * search text and a Hashtable of column-to-value filters into a DataTable, a SqlDataReader or a
 * bool. When AcessoDados is set, every write method except the NosFundos pair uses it instead of
 * creating its own access object.
 */
namespace _ixvivex.ContabilisBusinessRules
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using _ixvivex.Dados;
    using _ixvivex.Dominus;

    public class ItemEventoPcasp
    {
        /// <summary>
        /// Column names of the six [PrimaryKey] properties, in the order CNPJ, year, event, debited
        /// account, credited account, sub-event.
        /// </summary>
        private readonly string[] keysName = new string[] { "nu_cnpj", "dt_ano", "cd_eventoPcasp", "cd_contaDebitada", "cd_contaCreditada", "cd_subEventoPcasp" };
        /// <summary>
        /// Optional access object supplied by the caller; when it is null, each write method
        /// creates a fresh clsAcessoDados for that one call.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        /// <summary>
        /// The two int key fields default to 0 when never set, and 0 is bound and sent to the
        /// procedures as it is.
        /// </summary>
        private int cdEventopcasp;
        private int cdSubeventopcasp;
        private string nuCnpj = null;
        private string dtAno = null;
        private string cdContadebitada = null;
        private string cdContacreditada = null;
        /// <summary>
        /// The six control fields are not part of the key: insert and update send them, while both
        /// delete paths bind only the six key fields.
        /// </summary>
        private string nuControle = null;
        private string nuControle2 = null;
        private string nuControle3 = null;
        private string nuControlereduzido = null;
        private string nuControlereduzido2 = null;
        private string nuControlereduzido3 = null;

        /// <summary>
        /// Raised only by the single-item Inserir, after IniciarTransacao and before any parameter
        /// is bound. A handler therefore gets the same Dados, and any property it changes on this
        /// item is what gets inserted.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised after pi_Item_evento_pcasp runs but before FinalizarTransacao. If a handler
        /// throws, control goes to the catch block and FinalizarTransacao and the log entry are
        /// skipped.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, ItemEventoPcasp i);

        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, ItemEventoPcasp i);

        /// <summary>
        /// Assign this before calling the write methods so they run on a shared access object
        /// instead of a local one.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get { return this.acessoDados; }
            set { this.acessoDados = value; }
        }

        [PrimaryKey]
        public string NuCnpj
        {
            get
            {
                return nuCnpj;
            }
            set
            {
                // Every string setter turns null or "" into null and trims anything else. For
                // example, "  12345 " is stored as "12345", while "   " becomes an empty string,
                // not null.
                nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        [PrimaryKey]
        public string DtAno
        {
            get
            {
                return dtAno;
            }
            set
            {
                dtAno = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        [PrimaryKey]
        public int CdEventopcasp
        {
            get
            {
                return cdEventopcasp;
            }
            set
            {
                cdEventopcasp = value;
            }
        }

        [PrimaryKey]
        public string CdContadebitada
        {
            get
            {
                return cdContadebitada;
            }
            set
            {
                cdContadebitada = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        [PrimaryKey]
        public string CdContacreditada
        {
            get
            {
                return cdContacreditada;
            }
            set
            {
                cdContacreditada = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        [PrimaryKey]
        public int CdSubeventopcasp
        {
            get
            {
                return cdSubeventopcasp;
            }
            set
            {
                cdSubeventopcasp = value;
            }
        }

        public string NuControle
        {
            get
            {
                return nuControle;
            }
            set
            {
                nuControle = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        public string NuControle2
        {
            get
            {
                return nuControle2;
            }
            set
            {
                nuControle2 = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        public string NuControle3
        {
            get
            {
                return nuControle3;
            }
            set
            {
                nuControle3 = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        public string NuControlereduzido
        {
            get
            {
                return nuControlereduzido;
            }
            set
            {
                nuControlereduzido = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        public string NuControlereduzido2
        {
            get
            {
                return nuControlereduzido2;
            }
            set
            {
                nuControlereduzido2 = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        public string NuControlereduzido3
        {
            get
            {
                return nuControlereduzido3;
            }
            set
            {
                nuControlereduzido3 = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        /// <summary>
        /// The Log is built around this instance, so it captures the current field values. In the
        /// list overloads that is the element just copied in.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        public void Inserir()
        {
            //
            // Se o acesso a dados NÃO existir, cria localmente
            //
            clsAcessoDados Dados = (acessoDados != null) ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            // The finally block calls FecharConexao on Dados whether it was created here or came
            // from AcessoDados, and it does so on success and on failure.
            try
            {
                //
                // Inicia a transação
                //
                Dados.IniciarTransacao();
                //
                // Chama o evento, caso exista algum método associado
                //
                if (this.AntesDeInserir != null)
                {
                    this.AntesDeInserir(Dados, this);
                }

                // Clearing here drops parameters left on a shared Dados, including any added by an
                // AntesDeInserir handler. The procedure then receives exactly the twelve
                // parameters below.
                Dados.Parametros.Clear();
                Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                Dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                Dados._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, cdEventopcasp);
                Dados._ixvivexAddParametro("@cd_contadebitada", SqlDbType.VarChar, cdContadebitada);
                Dados._ixvivexAddParametro("@cd_contacreditada", SqlDbType.VarChar, cdContacreditada);
                Dados._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, cdSubeventopcasp);
                Dados._ixvivexAddParametro("@nu_controle", SqlDbType.VarChar, nuControle);
                Dados._ixvivexAddParametro("@nu_controle2", SqlDbType.VarChar, nuControle2);
                Dados._ixvivexAddParametro("@nu_controle3", SqlDbType.VarChar, nuControle3);
                Dados._ixvivexAddParametro("@nu_controlereduzido", SqlDbType.VarChar, nuControlereduzido);
                Dados._ixvivexAddParametro("@nu_controlereduzido2", SqlDbType.VarChar, nuControlereduzido2);
                Dados._ixvivexAddParametro("@nu_controlereduzido3", SqlDbType.VarChar, nuControlereduzido3);
                Dados._ixvivexExecProcedure("dbo.pi_Item_evento_pcasp");

                //
                // Chama o evento, caso exista algum método associado
                //
                if (this.DepoisDeInserir != null)
                {
                    this.DepoisDeInserir(Dados, this);
                }
                //
                // Finaliza a transação
                //
                Dados.FinalizarTransacao();
                // The log is written only after FinalizarTransacao returns, so a failure at any
                // earlier step leaves no Inserir log entry.
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception e)
            {
                // Callers always see a plain Exception carrying only the original message; the
                // original exception type is not passed on.
                throw new Exception(e.Message);
            }
            finally
            {
                Dados.FecharConexao();
            }
        }

        /// <summary>
        /// Replaces a set of rows in one transaction. If keysExclusao has entries, it first calls
        /// the delete procedure with them, then inserts every list element in order. keysExclusao
        /// must be non-null because its Count is read. The AntesDeInserir and DepoisDeInserir
        /// events are not raised here.
        /// </summary>
        public void Inserir(List<ItemEventoPcasp> ListItemEventoPcasp, Hashtable keysExclusao)
        {
            //
            // Se o acesso a dados NÃO existir, cria localmente
            //
            clsAcessoDados Dados = (acessoDados != null) ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                //
                // Inicia a transação
                //
                Dados.IniciarTransacao();
                //
                // Deleta
                //
                if (keysExclusao.Count > 0)
                {
                    // Each key becomes a parameter named "@" plus the key, with its value as a
                    // string. For example, key "nu_cnpj" with value 123 binds @nu_cnpj = "123".
                    // Hashtable order is unspecified, so matching relies on names only, and a null
                    // value throws at ToString.
                    foreach (Object key in keysExclusao.Keys)
                    {
                        Dados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    Dados._ixvivexExecProcedure("dbo.pe_Item_evento_pcasp");
                }
                //
                // Insere
                //
                for (int i = 0; i < ListItemEventoPcasp.Count; i++)
                {
                    // Clearing at the start of each pass also discards the deletion parameters
                    // before the first insert, so no stale names reach pi_Item_evento_pcasp.
                    Dados.Parametros.Clear();
                    //
                    this.nuCnpj = ListItemEventoPcasp[i].NuCnpj;
                    // The fields are written directly, bypassing the setters; the values were
                    // already normalized by the source element's own setters. After the loop, this
                    // instance keeps the values of the last element.
                    this.dtAno = ListItemEventoPcasp[i].DtAno;
                    this.cdEventopcasp = ListItemEventoPcasp[i].CdEventopcasp;
                    this.cdContadebitada = ListItemEventoPcasp[i].CdContadebitada;
                    this.cdContacreditada = ListItemEventoPcasp[i].CdContacreditada;
                    this.cdSubeventopcasp = ListItemEventoPcasp[i].CdSubeventopcasp;
                    this.nuControle = ListItemEventoPcasp[i].NuControle;
                    this.nuControle2 = ListItemEventoPcasp[i].NuControle2;
                    this.nuControle3 = ListItemEventoPcasp[i].NuControle3;
                    this.nuControlereduzido = ListItemEventoPcasp[i].NuControlereduzido;
                    this.nuControlereduzido2 = ListItemEventoPcasp[i].NuControlereduzido2;
                    this.nuControlereduzido3 = ListItemEventoPcasp[i].NuControlereduzido3;
                    //
                    Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    Dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    Dados._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, cdEventopcasp);
                    Dados._ixvivexAddParametro("@cd_contadebitada", SqlDbType.VarChar, cdContadebitada);
                    Dados._ixvivexAddParametro("@cd_contacreditada", SqlDbType.VarChar, cdContacreditada);
                    Dados._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, cdSubeventopcasp);
                    Dados._ixvivexAddParametro("@nu_controle", SqlDbType.VarChar, nuControle);
                    Dados._ixvivexAddParametro("@nu_controle2", SqlDbType.VarChar, nuControle2);
                    Dados._ixvivexAddParametro("@nu_controle3", SqlDbType.VarChar, nuControle3);
                    Dados._ixvivexAddParametro("@nu_controlereduzido", SqlDbType.VarChar, nuControlereduzido);
                    Dados._ixvivexAddParametro("@nu_controlereduzido2", SqlDbType.VarChar, nuControlereduzido2);
                    Dados._ixvivexAddParametro("@nu_controlereduzido3", SqlDbType.VarChar, nuControlereduzido3);
                    Dados._ixvivexExecProcedure("dbo.pi_Item_evento_pcasp");

                    // One log entry is written per inserted element, before FinalizarTransacao. If
                    // a later element throws, the entries for earlier elements have already been
                    // written.
                    GravarLogEvento(Evento.Inserir);
                }
                //
                // Finaliza a transação
                //
                Dados.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                Dados.FecharConexao();
            }
        }

        /// <summary>
        /// Binds all twelve fields and calls pa_Item_evento_pcasp. Unlike Inserir, it makes no
        /// transaction calls, does not clear Parametros first and has no finally block.
        /// </summary>
        public void Atualizar()
        {
            //
            // Se o acesso a dados NÃO existir, cria localmente
            //
            try
            {
                // Uses the parameterless constructor here, whereas the transactional methods pass
                // default(clsAcessoDados.Conexao).
                clsAcessoDados Dados = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                Dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                Dados._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, cdEventopcasp);
                Dados._ixvivexAddParametro("@cd_contadebitada", SqlDbType.VarChar, cdContadebitada);
                Dados._ixvivexAddParametro("@cd_contacreditada", SqlDbType.VarChar, cdContacreditada);
                Dados._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, cdSubeventopcasp);
                Dados._ixvivexAddParametro("@nu_controle", SqlDbType.VarChar, nuControle);
                Dados._ixvivexAddParametro("@nu_controle2", SqlDbType.VarChar, nuControle2);
                Dados._ixvivexAddParametro("@nu_controle3", SqlDbType.VarChar, nuControle3);
                Dados._ixvivexAddParametro("@nu_controlereduzido", SqlDbType.VarChar, nuControlereduzido);
                Dados._ixvivexAddParametro("@nu_controlereduzido2", SqlDbType.VarChar, nuControlereduzido2);
                Dados._ixvivexAddParametro("@nu_controlereduzido3", SqlDbType.VarChar, nuControlereduzido3);
                Dados._ixvivexExecProcedure("dbo.pa_Item_evento_pcasp");
                GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes by the six key fields only; the control fields are ignored. Like Atualizar, it
        /// makes no transaction calls and does not clear Parametros first.
        /// </summary>
        public void Excluir()
        {
            //
            // Se o acesso a dados NÃO existir, cria localmente
            //
            try
            {
                clsAcessoDados Dados = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                Dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                Dados._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, cdEventopcasp);
                Dados._ixvivexAddParametro("@cd_contadebitada", SqlDbType.VarChar, cdContadebitada);
                Dados._ixvivexAddParametro("@cd_contacreditada", SqlDbType.VarChar, cdContacreditada);
                Dados._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, cdSubeventopcasp);
                Dados._ixvivexExecProcedure("dbo.pe_Item_evento_pcasp");
                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes each element by its key inside one transaction, writing one Excluir log entry
        /// per element before FinalizarTransacao.
        /// </summary>
        public void Excluir(List<ItemEventoPcasp> ListItemEventoPcasp)
        {
            //
            // Se o acesso a dados NÃO existir, cria localmente
            //
            clsAcessoDados Dados = (acessoDados != null) ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                //
                // Inicia a transação
                //
                Dados.IniciarTransacao();
                for (int i = 0; i < ListItemEventoPcasp.Count; i++)
                {
                    Dados.Parametros.Clear();
                    // Only the six key fields are copied, so this instance's control fields keep
                    // whatever values they had before the call.
                    this.nuCnpj = ListItemEventoPcasp[i].NuCnpj;
                    this.dtAno = ListItemEventoPcasp[i].DtAno;
                    this.cdEventopcasp = ListItemEventoPcasp[i].CdEventopcasp;
                    this.cdContadebitada = ListItemEventoPcasp[i].CdContadebitada;
                    this.cdContacreditada = ListItemEventoPcasp[i].CdContacreditada;
                    this.cdSubeventopcasp = ListItemEventoPcasp[i].CdSubeventopcasp;
                    //
                    Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    Dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    Dados._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, cdEventopcasp);
                    Dados._ixvivexAddParametro("@cd_contadebitada", SqlDbType.VarChar, cdContadebitada);
                    Dados._ixvivexAddParametro("@cd_contacreditada", SqlDbType.VarChar, cdContacreditada);
                    Dados._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, cdSubeventopcasp);
                    Dados._ixvivexExecProcedure("dbo.pe_Item_evento_pcasp");
                    GravarLogEvento(Evento.Excluir);
                }
                //
                // Finaliza a transação
                //
                Dados.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                Dados.FecharConexao();
            }
        }

        /// <summary>
        /// Static check that needs no instance state. An empty Hashtable returns false without
        /// contacting the database; otherwise every entry is bound as "@" plus the key with its
        /// string value.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            //
            // Assume-se false
            //
            bool RetVal = false;
            //
            // Preenche todos os parametros
            //
            if (keys.Count > 0)
            {
                //
                // Inicia a classe de acesso a dados
                //
                clsAcessoDados Dados = new clsAcessoDados();
                foreach (Object key in keys.Keys)
                {
                    Dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // The procedure's return value is read through this Bit parameter after execution.
                Dados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                Dados._ixvivexExecProcedure("dbo.pc_Item_evento_pcasp_Existe");
                // Compared as text: a value whose string form is "1" gives true, and 0 or any
                // other value gives false.
                RetVal = Dados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            return RetVal;
        }

        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados Dados = new clsAcessoDados();
                Dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return Dados._ixvivexGetDataTable("dbo.pc_Item_evento_pcasp");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same procedure as the one-argument overload, with each Hashtable entry added as an extra
        /// string parameter named "@" plus the key. The procedure must accept every name supplied.
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                //
                // Inicia a classe de acesso a dados
                //
                clsAcessoDados Dados = new clsAcessoDados();
                Dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                //
                // Preenche todos os parametros
                //
                foreach (Object key in keys.Keys)
                {
                    Dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return Dados._ixvivexGetDataTable("dbo.pc_Item_evento_pcasp");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns a live SqlDataReader over pc_Item_evento_pcasp; the caller owns the reader and
        /// should close it after reading.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados Dados = new clsAcessoDados();
                Dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return Dados._ixvivexGetDataReader("dbo.pc_Item_evento_pcasp");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Reader variant of the filtered Consultar; the filters are bound the same way, as "@"
        /// plus the key with string values.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                //
                // Inicia a classe de acesso a dados
                //
                clsAcessoDados Dados = new clsAcessoDados();
                Dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                //
                // Preenche todos os parametros
                //
                foreach (Object key in keys.Keys)
                {
                    Dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return Dados._ixvivexGetDataReader("dbo.pc_Item_evento_pcasp");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Always creates its own clsAcessoDados and ignores AcessoDados. It makes no transaction
        /// calls, raises no events and writes no log, and it sends all twelve fields to
        /// pd_InserirItemEventoPcaspNosFundos.
        /// </summary>
        public void InserirNosFundos()
        {
            try
            {
                clsAcessoDados Dados = new clsAcessoDados();
                Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                Dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                Dados._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, cdEventopcasp);
                Dados._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, cdSubeventopcasp);
                Dados._ixvivexAddParametro("@cd_contadebitada", SqlDbType.VarChar, cdContadebitada);
                Dados._ixvivexAddParametro("@cd_contacreditada", SqlDbType.VarChar, cdContacreditada);
                Dados._ixvivexAddParametro("@nu_controle", SqlDbType.VarChar, nuControle);
                Dados._ixvivexAddParametro("@nu_controle2", SqlDbType.VarChar, nuControle2);
                Dados._ixvivexAddParametro("@nu_controle3", SqlDbType.VarChar, nuControle3);
                Dados._ixvivexAddParametro("@nu_controleReduzido", SqlDbType.VarChar, nuControlereduzido);
                Dados._ixvivexAddParametro("@nu_controleReduzido2", SqlDbType.VarChar, nuControlereduzido2);
                Dados._ixvivexAddParametro("@nu_controleReduzido3", SqlDbType.VarChar, nuControlereduzido3);
                Dados._ixvivexExecProcedure("dbo.pd_InserirItemEventoPcaspNosFundos");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Counterpart of InserirNosFundos. It sends only the six key fields to
        /// pd_ExcluirItemEventoPcaspNosFundos on a new access object, with no transaction calls and
        /// no log.
        /// </summary>
        public void ExcluirNosFundos()
        {
            try
            {
                clsAcessoDados Dados = new clsAcessoDados();
                Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                Dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                Dados._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, cdEventopcasp);
                Dados._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, cdSubeventopcasp);
                Dados._ixvivexAddParametro("@cd_contadebitada", SqlDbType.VarChar, cdContadebitada);
                Dados._ixvivexAddParametro("@cd_contacreditada", SqlDbType.VarChar, cdContacreditada);
                Dados._ixvivexExecProcedure("dbo.pd_ExcluirItemEventoPcaspNosFundos");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }


    }
}
