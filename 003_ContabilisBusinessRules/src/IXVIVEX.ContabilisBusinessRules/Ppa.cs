/*
 * Stores and reads PPA records, keyed by a CNPJ number and a PPA year, by passing field values as
 * parameters to SQL Server stored procedures through clsAcessoDados. The instance methods read
 * this object's fields to insert, update or delete one row. The list overloads copy each item into
 * those same fields and call the same procedures in a loop, between one IniciarTransacao and
 * FinalizarTransacao pair. Insertion raises AntesDeInserir and DepoisDeInserir around the insert
 * procedure. The insert, update and delete methods write Log entries through GravarLogEvento, and
 * the static methods create their own clsAcessoDados for searches, existence checks, comparisons
 * and generating data.
 */
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    public class Ppa
    {        
        /// <summary>
        /// Handlers get the same clsAcessoDados that Inserir uses, after its transaction has
        /// started, so any work they run on it belongs to that transaction.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Ppa p);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Ppa p);

        /// <summary>
        /// Raised in the single-row Inserir only, before the parameters are cleared and built. Any
        /// parameters a handler adds to D.Parametros are therefore dropped before pi_Ppa runs.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        /// <summary>
        /// Raised in the single-row Inserir after pi_Ppa succeeds and before FinalizarTransacao. An
        /// exception thrown by a handler skips FinalizarTransacao and the log entry.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;      

        private  string[] keysName=new string[2] {"nu_cnpj","dt_anoPpa"};

        /// <summary>
        /// Optional connection supplied by the caller. When it is null, each instance method
        /// creates its own clsAcessoDados.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        private string nuCnpj = null;
        private string dtAnoppa = null;
        private string nmPpa = null;
        private string nuLei = null;
        private string dtAnofim = null;
        private DateTime? dtPublicacao = null;
        private double? nuPercano1 = null;
        private double? nuPercano2 = null;
        private double? nuPercano3 = null;

        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        /// <summary>
        /// NuCnpj and DtAnoppa are the only values Excluir passes to pe_Ppa, so they must be set
        /// before deleting.
        /// </summary>
        [PrimaryKey()]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Null or "" becomes null, and anything else is trimmed. For example, " 12 " becomes
            // "12", but "   " becomes "" rather than null, because IsNullOrEmpty does not treat
            // whitespace as empty.
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        [PrimaryKey()]
        public string DtAnoppa
        {
            get { return dtAnoppa; }
            // Same normalisation as NuCnpj. This second key value is sent as VarChar, not as a
            // number.
            set { dtAnoppa = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string NmPpa
        {
            get { return nmPpa; }
            set { nmPpa = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string NuLei
        {
            get { return nuLei; }
            set { nuLei = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string DtAnofim
        {
            get { return dtAnofim; }
            set { dtAnofim = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public DateTime? DtPublicacao
        {
            get { return dtPublicacao; }
            set { dtPublicacao = value; }
        }

        public double? NuPercano1
        {
            get { return nuPercano1; }
            set { nuPercano1 = value; }
        }

        public double? NuPercano2
        {
            get { return nuPercano2; }
            set { nuPercano2 = value; }
        }

        public double? NuPercano3
        {
            get { return nuPercano3; }
            set { nuPercano3 = value; }
        }

        private void GravarLogEvento(Evento evento)
        {
            // Log is built from this instance, so in the list overloads it sees whichever item's
            // values were last copied into the fields.
            Log log = new Log(this);
            log.Gravar(evento);
        }

        public void Inserir()
        {
            // A caller-supplied AcessoDados is reused. The finally block still calls FecharConexao
            // on it, so the caller's connection is closed when this method returns.
            clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                acessoDados.IniciarTransacao();

                if (AntesDeInserir != null)
                {
                    // Runs inside the transaction, so a handler that throws stops the insert
                    // before pi_Ppa runs.
                    AntesDeInserir(acessoDados, this);
                }


                // Clears any parameters left on a shared AcessoDados and anything the
                // AntesDeInserir handlers added, so pi_Ppa receives only the nine field
                // parameters.
                acessoDados.Parametros.Clear();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_anoppa", SqlDbType.VarChar, dtAnoppa);
                acessoDados._ixvivexAddParametro("@nm_ppa", SqlDbType.VarChar, nmPpa);
                acessoDados._ixvivexAddParametro("@nu_lei", SqlDbType.VarChar, nuLei);
                acessoDados._ixvivexAddParametro("@dt_anofim", SqlDbType.VarChar, dtAnofim);
                acessoDados._ixvivexAddParametro("@dt_publicacao", SqlDbType.DateTime, dtPublicacao);
                acessoDados._ixvivexAddParametro("@nu_percano1", SqlDbType.Float, nuPercano1);
                acessoDados._ixvivexAddParametro("@nu_percano2", SqlDbType.Float, nuPercano2);
                acessoDados._ixvivexAddParametro("@nu_percano3", SqlDbType.Float, nuPercano3);
                acessoDados._ixvivexExecProcedure("dbo.pi_Ppa");

                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(acessoDados, this);
                }

                // The log entry is written only after FinalizarTransacao has returned, so a failed
                // insert is not logged.
                acessoDados.FinalizarTransacao();
                GravarLogEvento(Evento.Insercao);
            }
            catch (Exception erro)
            {
                // Only the message is kept. Callers see a plain Exception without the original
                // exception type or stack trace.
                throw new Exception(erro.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// First runs pe_Ppa once with keysExclusao as parameters, then inserts every item in
        /// ListPpa, all between one IniciarTransacao and FinalizarTransacao. AntesDeInserir and
        /// DepoisDeInserir are not raised here. A null ListPpa or keysExclusao throws inside the
        /// try block and surfaces as a plain Exception.
        /// </summary>
        public void Inserir(List<Ppa> ListPpa, Hashtable keysExclusao)
        {
            clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                acessoDados.IniciarTransacao();

                // With an empty hashtable no delete is run and the items are only inserted.
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        // Each key becomes a parameter name with "@" added in front, and its value
                        // is passed as text. For example, key "nu_cnpj" with value 123 becomes
                        // @nu_cnpj = "123". A null value throws at ToString.
                        acessoDados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    acessoDados._ixvivexExecProcedure("dbo.pe_Ppa");
                }

                for (int i = 0; i < ListPpa.Count; i++)
                {
                    acessoDados.Parametros.Clear();
                    // Copies the item into this object's fields rather than calling the item's own
                    // Inserir. After the loop this instance holds the last item's values.
                    this.nuCnpj = ListPpa[i].NuCnpj;
                    this.dtAnoppa = ListPpa[i].DtAnoppa;
                    this.nmPpa = ListPpa[i].NmPpa;
                    this.nuLei = ListPpa[i].NuLei;
                    this.dtAnofim = ListPpa[i].DtAnofim;
                    this.dtPublicacao = ListPpa[i].DtPublicacao;
                    this.nuPercano1 = ListPpa[i].NuPercano1;
                    this.nuPercano2 = ListPpa[i].NuPercano2;
                    this.nuPercano3 = ListPpa[i].NuPercano3;
                    acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    acessoDados._ixvivexAddParametro("@dt_anoppa", SqlDbType.VarChar, dtAnoppa);
                    acessoDados._ixvivexAddParametro("@nm_ppa", SqlDbType.VarChar, nmPpa);
                    acessoDados._ixvivexAddParametro("@nu_lei", SqlDbType.VarChar, nuLei);
                    acessoDados._ixvivexAddParametro("@dt_anofim", SqlDbType.VarChar, dtAnofim);
                    acessoDados._ixvivexAddParametro("@dt_publicacao", SqlDbType.DateTime, dtPublicacao);
                    acessoDados._ixvivexAddParametro("@nu_percano1", SqlDbType.Float, nuPercano1);
                    acessoDados._ixvivexAddParametro("@nu_percano2", SqlDbType.Float, nuPercano2);
                    acessoDados._ixvivexAddParametro("@nu_percano3", SqlDbType.Float, nuPercano3);
                    acessoDados._ixvivexExecProcedure("dbo.pi_Ppa");
                    // Logged per item, before FinalizarTransacao, so entries for earlier items are
                    // already written if a later item fails.
                    GravarLogEvento(Evento.Insercao);
                }

                acessoDados.FinalizarTransacao();
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }

        public void Atualizar()
        {
            try
            {
                // The default constructor is used here, unlike the insert methods. No
                // IniciarTransacao or FecharConexao is called in this method.
                clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_anoppa", SqlDbType.VarChar, dtAnoppa);
                acessoDados._ixvivexAddParametro("@nm_ppa", SqlDbType.VarChar, nmPpa);
                acessoDados._ixvivexAddParametro("@nu_lei", SqlDbType.VarChar, nuLei);
                acessoDados._ixvivexAddParametro("@dt_anofim", SqlDbType.VarChar, dtAnofim);
                acessoDados._ixvivexAddParametro("@dt_publicacao", SqlDbType.DateTime, dtPublicacao);
                acessoDados._ixvivexAddParametro("@nu_percano1", SqlDbType.Float, nuPercano1);
                acessoDados._ixvivexAddParametro("@nu_percano2", SqlDbType.Float, nuPercano2);
                acessoDados._ixvivexAddParametro("@nu_percano3", SqlDbType.Float, nuPercano3);
                // Sends all nine fields, so any field left null is passed as null as well, not
                // left unchanged.
                acessoDados._ixvivexExecProcedure("dbo.pa_Ppa");
                GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        public void Excluir()
        {
            try
            {
                // Deletes by the two key fields only. The other fields are ignored.
                clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_anoppa", SqlDbType.VarChar, dtAnoppa);
                acessoDados._ixvivexExecProcedure("dbo.pe_Ppa");
                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// Deletes each item in ListPpa by its CNPJ and year within one transaction. The items'
        /// values are copied into this instance's key fields as the loop runs.
        /// </summary>
        public void Excluir(List<Ppa> ListPpa)
        {
            clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                acessoDados.IniciarTransacao();
                for (int i = 0; i < ListPpa.Count; i++)
                {
                    acessoDados.Parametros.Clear();
                    this.nuCnpj = ListPpa[i].NuCnpj;
                    this.dtAnoppa = ListPpa[i].DtAnoppa;
                    acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    acessoDados._ixvivexAddParametro("@dt_anoppa", SqlDbType.VarChar, dtAnoppa);
                    acessoDados._ixvivexExecProcedure("dbo.pe_Ppa");
                    // One Exclusao log entry is written per deleted item, in list order.
                    GravarLogEvento(Evento.Exclusao);
                }
                acessoDados.FinalizarTransacao();
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Returns false without touching the database when keys is empty. A null hashtable throws
        /// NullReferenceException, which is not wrapped because this method has no try block.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool retorno = false;
            if (keys.Count > 0)
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // pc_Ppa_Existe reports its result through the procedure return value. Only a
                // return value of exactly 1 counts as true, and any other value gives false.
                acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                acessoDados._ixvivexExecProcedure("dbo.pc_Ppa_Existe");
                retorno = acessoDados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            return retorno;
        }

        /// <summary>
        /// Always uses a new clsAcessoDados, independent of any instance connection.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataTable("dbo.pc_Ppa");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// Same procedure as Consultar(busca), plus one "@"-prefixed parameter per hashtable entry.
        /// A null entry value throws at ToString.
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoDados._ixvivexGetDataTable("dbo.pc_Ppa");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// Returns an open SqlDataReader. Nothing here closes it, so the caller must dispose of the
        /// reader.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataReader("dbo.pc_Ppa");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoDados._ixvivexGetDataReader("dbo.pc_Ppa");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }
       
        /// <summary>
        /// Returns the pd_PPAComparativo result for one CNPJ as a DataTable.
        /// </summary>
        public static DataTable Comparativo(string nu_cnpj)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nu_cnpj);
                return acessoDados._ixvivexGetDataTable("dbo.pd_PPAComparativo");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// Returns the single value from pd_PPAObterAnoAtual as a string. If that value is null,
        /// the ToString call throws and reaches the caller as a plain Exception.
        /// </summary>
        public static string getAnoAtual(string nuCnpj)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                return acessoDados._ixvivexGetUnicoRegistro("dbo.pd_PPAObterAnoAtual").ToString();
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// Sends the target year and the PPA year separately to pd_GerarOrcamentoPPA. tp_exportacao
        /// is passed as Char, so a longer string is handed over unchanged for the database to
        /// handle.
        /// </summary>
        public static void GerarOrcamentoPPA(string nu_cnpj, string dt_ano, string dt_anoPPA, string tp_exportacao)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nu_cnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dt_ano);
                acessoDados._ixvivexAddParametro("@dt_anoPPA", SqlDbType.VarChar, dt_anoPPA);
                acessoDados._ixvivexAddParametro("@tp_exportacao", SqlDbType.Char, tp_exportacao);
                acessoDados._ixvivexExecProcedure("dbo.pd_GerarOrcamentoPPA");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// Takes the same four parameters as GerarOrcamentoPPA but runs
        /// pd_Contabilidade_GerarLDOPpa instead.
        /// </summary>
        public static void GerarLDOPeloPPA(string nu_cnpj, string dt_ano, string dt_anoPPA, string tp_exportacao)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nu_cnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dt_ano);
                acessoDados._ixvivexAddParametro("@dt_anoPPA", SqlDbType.VarChar, dt_anoPPA);
                acessoDados._ixvivexAddParametro("@tp_exportacao", SqlDbType.Char, tp_exportacao);
                acessoDados._ixvivexExecProcedure("dbo.pd_Contabilidade_GerarLDOPpa");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// The CNPJ and PPA year come from this instance's fields, so NuCnpj and DtAnoppa must be
        /// set before the call. The four percentages are passed straight through and are not taken
        /// from NuPercano1 to NuPercano3.
        /// </summary>
        public void IniciarPpa(string dtAnoLoa, int tpInicializacao, double nuPercAno1, double nuPercAno2, double nuPercAno3, double nuPercAno4, bool flArredondarDecimais)
        {
            try
            {
                // A new clsAcessoDados is always created here, even when AcessoDados is set.
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_anoPpa", SqlDbType.VarChar, dtAnoppa);
                acessoDados._ixvivexAddParametro("@dt_anoLoa", SqlDbType.VarChar, dtAnoLoa);
                acessoDados._ixvivexAddParametro("@tp_inicializacao", SqlDbType.Int, tpInicializacao);
                acessoDados._ixvivexAddParametro("@nu_percAno1", SqlDbType.Float, nuPercAno1);
                acessoDados._ixvivexAddParametro("@nu_percAno2", SqlDbType.Float, nuPercAno2);
                acessoDados._ixvivexAddParametro("@nu_percAno3", SqlDbType.Float, nuPercAno3);
                acessoDados._ixvivexAddParametro("@nu_percAno4", SqlDbType.Float, nuPercAno4);
                // The rounding flag is sent as a Bit parameter, so true is sent as 1 and false as
                // 0.
                acessoDados._ixvivexAddParametro("@fl_arredondarDecimais", SqlDbType.Bit, flArredondarDecimais);
                acessoDados._ixvivexExecProcedure("dbo.pd_Contabilidade_IniciarPpaPelaLoa");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }
    }
}
