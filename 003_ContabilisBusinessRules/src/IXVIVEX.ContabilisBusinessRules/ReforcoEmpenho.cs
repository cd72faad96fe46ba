/*
 * Maps one reinforcement record, keyed by nu_cnpj, dt_ano and sq_reforco, onto dbo stored
 * procedures called through clsAcessoDados: pi_ to insert, pa_ to update, pe_ to delete, pc_ to
 * check existence and search, and pd_ procedures for combined queries, process numbers and
 * document numbers. Instance methods send the private fields, which the property setters fill
 * after trimming strings and turning empty strings into null. The insert paths write the generated
 * sq_reforco back into the object. The insert, list-delete and process-change methods use the
 * injected AcessoDados when one is set, wrap their work between IniciarTransacao and
 * FinalizarTransacao, raise the AntesDeInserir/DepoisDeInserir hooks on that same access object
 * where they call them, and close the connection in a finally block. Write methods record a
 * Dominus log event after their procedure runs.
 */
using _ixvivex.Dados;
using System;
using System.Collections;
using System.Collections.Generic;

namespace _ixvivex.ContabilisBusinessRules
{
    public class ReforcoEmpenho
    {
        // Chaves da classe separadas por vírgula
        private string[] keysName = new string[] { "nu_cnpj", "dt_ano", "sq_reforco" };

        // Controle de acesso a dados da classe
        private clsAcessoDados acessoDados = null;

        // Defini a the DELEGATE que será chamado a partir da chamada do evento AntesDeInserir
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, ReforcoEmpenho r);

        // Criação do evento AntesDeInserir
        public event AntesDeInserirEventHandler AntesDeInserir;


        // Defini a the DELEGATE que será chamado a partir da chamada do evento DepoisDeInserir
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, ReforcoEmpenho r);

        // Criação do evento DepoisDeInserir
        public event DepoisDeInserirEventHandler DepoisDeInserir;




        /// <summary>
        /// Campo para troca do objeto responsável pelo acesso ao banco de dados.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            set
            {
                acessoDados = value;
            }
            get
            {
                return acessoDados;
            }
        }
 


        //Atributos a serem tratados
        private string nuCnpj = null;
        private string dtAno = null;
        private int sqReforco;
        private string nuProcesso = null;
        private Nullable<int> sqEmpenho;
        private Nullable<DateTime> dtReforco;
        private Nullable<double> vlReforco;
        private string dsMotivo = null;
        private string dtAnomes = null;


        /// <summary>
        /// campo precisa ser configurado na propriedade [PrimaryKey()]
        /// </summary>
        [PrimaryKey()]
        public string NuCnpj
        {
            set
            { 
                // Null or empty input is stored as null, and anything else is trimmed. For
                // example, "  123 " becomes "123", while a value of only spaces becomes an empty
                // string, not null. The other string setters follow the same rule.
                nuCnpj = (String.IsNullOrEmpty(value)) ? null : value.Trim();
            }
            get
            {
                return nuCnpj;
            }
        }


        /// <summary>
        /// campo precisa ser configurado na propriedade [PrimaryKey()]
        /// </summary>
        [PrimaryKey()]
        public string DtAno
        {
            set
            { 
                dtAno = (String.IsNullOrEmpty(value)) ? null : value.Trim();
            }
            get
            {
                return dtAno;
            }
        }


        /// <summary>
        /// campo precisa ser configurado na propriedade [PrimaryKey()]
        /// </summary>
        [PrimaryKey()]
        public int SqReforco
        {
            set
            { 
                // No normalisation here, unlike the string keys. Any int is accepted, including
                // the default 0.
                sqReforco = value;
            }
            get
            {
                return sqReforco;
            }
        }


        public string NuProcesso
        {
            set
            { 
                nuProcesso = (String.IsNullOrEmpty(value)) ? null : value.Trim();
            }
            get
            {
                return nuProcesso;
            }
        }


        public Nullable<int> SqEmpenho
        {
            set
            { 
                sqEmpenho = value;
            }
            get
            {
                return sqEmpenho;
            }
        }


        public Nullable<DateTime> DtReforco
        {
            set
            { 
                dtReforco = value;
            }
            get
            {
                return dtReforco;
            }
        }


        public Nullable<double> VlReforco
        {
            set
            { 
                vlReforco = value;
            }
            get
            {
                return vlReforco;
            }
        }


        public string DsMotivo
        {
            set
            { 
                dsMotivo = (String.IsNullOrEmpty(value)) ? null : value.Trim();
            }
            get
            {
                return dsMotivo;
            }
        }


        public string DtAnomes
        {
            set
            { 
                dtAnomes = (String.IsNullOrEmpty(value)) ? null : value.Trim();
            }
            get
            {
                return dtAnomes;
            }
        }

        /// <summary>
        /// Wraps this object in a Dominus Log and writes the given event. Callers invoke it only
        /// after their procedure call has returned, so a failed command logs nothing.
        /// </summary>
        private void GravarLogEvento(_ixvivex.Dominus.Evento evento)
        {
            _ixvivex.Dominus.Log objLog = new _ixvivex.Dominus.Log(this);
            objLog.Gravar(evento);
        }

        /// <summary>
        /// Inserir
        /// </summary>
        public void Inserir()
        {
            // Prefers the injected access object so the insert can join a caller's connection.
            // Otherwise it builds one from the default Conexao value.
            clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                // The transaction starts before AntesDeInserir so that handler commands and the
                // insert commit or fail together.
                D.IniciarTransacao();

                // Monta linha de comando
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }

                // Drops whatever a handler or an earlier call left on D, so the insert carries
                // only its own parameters.
                D.Parametros.Clear();
                // Output parameter that receives the key generated by pi_Reforco_empenho. Size 4
                // is the byte width of an int.
                D._ixvivexAddParametro("@sq_reforco", System.Data.SqlDbType.Int, System.Data.ParameterDirection.Output);
                D.Parametros["@sq_reforco"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@nu_processo", System.Data.SqlDbType.VarChar, nuProcesso);
                D._ixvivexAddParametro("@sq_empenho", System.Data.SqlDbType.Int, sqEmpenho);
                D._ixvivexAddParametro("@dt_reforco", System.Data.SqlDbType.DateTime, dtReforco);
                D._ixvivexAddParametro("@vl_reforco", System.Data.SqlDbType.Float, vlReforco);
                D._ixvivexAddParametro("@ds_motivo", System.Data.SqlDbType.VarChar, dsMotivo);
                D._ixvivexAddParametro("@dt_anomes", System.Data.SqlDbType.VarChar, dtAnomes);
                D._ixvivexExecProcedure("dbo.pi_Reforco_empenho");

                // Reads the output after execution through its text. For example, 7 becomes "7"
                // and then 7. A DBNull output gives "", and Convert.ToInt32 throws FormatException
                // on that.
                sqReforco = Convert.ToInt32(D.Parametros["@sq_reforco"].Value.ToString());

                //
                // Após a inserção, chama o evento do objeto
                //
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }

                // Commit comes before the log call, so the inclusion is logged only once the
                // transaction has finished.
                D.FinalizarTransacao();
                GravarLogEvento(Dominus.Evento.Inclusao);
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception with the original message. The original
                // exception type and stack are not kept as an inner exception.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and on failure, and also closes an injected AcessoDados.
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Exclui os registros pelas chaves informadas e insere a lista de reforços
        /// </summary>
        public void Inserir(List<ReforcoEmpenho> ListReforcoEmpenho, Hashtable keysExclusao)
        {
            clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            
            try
            {
                D.IniciarTransacao();

                // An empty hashtable skips the delete. Otherwise each entry becomes a parameter
                // named "@" plus its key, carrying the value's text. For example, {"nu_cnpj":
                // "123"} yields @nu_cnpj = "123". The delete step writes no log event.
                if (keysExclusao.Count > 0)
                {
                    foreach (Object RA_item in keysExclusao.Keys)
                    {
                        D._ixvivexAddParametro("@" + RA_item.ToString(), keysExclusao[RA_item].ToString());
                    }
                    D._ixvivexExecProcedure("dbo.pe_Reforco_empenho");
                }
                // Each item's values are copied into this object's fields before its insert. After
                // the loop, this object holds the last item's data and key. The generated
                // sq_reforco is not written back into the list items.
                for (int i = 0; i < ListReforcoEmpenho.Count; i++)
                {
                    // Clears per row, so each execution carries only that row's parameters and
                    // none from the delete or the previous row.
                    D.Parametros.Clear();
                    // The fields are assigned directly, skipping the setters. The values come from
                    // the items' getters, which already hold trimmed or null strings.
                    this.nuCnpj = ListReforcoEmpenho[i].NuCnpj;
                    this.dtAno = ListReforcoEmpenho[i].DtAno;
                    this.nuProcesso = ListReforcoEmpenho[i].NuProcesso;
                    this.sqEmpenho = ListReforcoEmpenho[i].SqEmpenho;
                    this.dtReforco = ListReforcoEmpenho[i].DtReforco;
                    this.vlReforco = ListReforcoEmpenho[i].VlReforco;
                    this.dsMotivo = ListReforcoEmpenho[i].DsMotivo;
                    this.dtAnomes = ListReforcoEmpenho[i].DtAnomes;
                    D._ixvivexAddParametro("@sq_reforco", System.Data.SqlDbType.Int, System.Data.ParameterDirection.Output);
                    D.Parametros["@sq_reforco"].Size = 4;
                    D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
                    D._ixvivexAddParametro("@nu_processo", System.Data.SqlDbType.VarChar, nuProcesso);
                    D._ixvivexAddParametro("@sq_empenho", System.Data.SqlDbType.Int, sqEmpenho);
                    D._ixvivexAddParametro("@dt_reforco", System.Data.SqlDbType.DateTime, dtReforco);
                    D._ixvivexAddParametro("@vl_reforco", System.Data.SqlDbType.Float, vlReforco);
                    D._ixvivexAddParametro("@ds_motivo", System.Data.SqlDbType.VarChar, dsMotivo);
                    D._ixvivexAddParametro("@dt_anomes", System.Data.SqlDbType.VarChar, dtAnomes);
                    D._ixvivexExecProcedure("dbo.pi_Reforco_empenho");
                    this.sqReforco = Convert.ToInt32(D.Parametros["@sq_reforco"].Value.ToString());
                    // Logs once per row inside the loop, before FinalizarTransacao is reached.
                    GravarLogEvento(Dominus.Evento.Inclusao);
                }

                // One commit for the delete and every insert, reached only after the last row has
                // been inserted.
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
        /// Atualizar
        /// </summary>
        public void Atualizar()
        {
            try
            {
                // Sends the full key plus every data field to pa_Reforco_empenho. sqReforco must
                // already hold the key of the row to change. No transaction is opened and no
                // connection is closed here.
                clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_reforco", System.Data.SqlDbType.Int, sqReforco);
                D._ixvivexAddParametro("@nu_processo", System.Data.SqlDbType.VarChar, nuProcesso);
                D._ixvivexAddParametro("@sq_empenho", System.Data.SqlDbType.Int, sqEmpenho);
                D._ixvivexAddParametro("@dt_reforco", System.Data.SqlDbType.DateTime, dtReforco);
                D._ixvivexAddParametro("@vl_reforco", System.Data.SqlDbType.Float, vlReforco);
                D._ixvivexAddParametro("@ds_motivo", System.Data.SqlDbType.VarChar, dsMotivo);
                D._ixvivexAddParametro("@dt_anomes", System.Data.SqlDbType.VarChar, dtAnomes);
                D._ixvivexExecProcedure("dbo.pa_Reforco_empenho");
                GravarLogEvento(Dominus.Evento.Alteracao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Excluir com base nas chaves primárias da classe
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Only the three key fields are sent to pe_Reforco_empenho. This is the same
                // procedure the list Inserir feeds with an arbitrary key hashtable.
                clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_reforco", System.Data.SqlDbType.Int, sqReforco);
                D._ixvivexExecProcedure("dbo.pe_Reforco_empenho");
                GravarLogEvento(Dominus.Evento.Exclusao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Deletes one row per list item by copying its three keys into this object. The loop
        /// clears the parameters each time and logs an exclusion per row. All deletes share a
        /// single transaction committed at the end. An empty list only begins and commits.
        /// </summary>
        public void Excluir(List<ReforcoEmpenho> ListReforcoEmpenho)
        {
            clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                D.IniciarTransacao();

                for (int i = 0; i < ListReforcoEmpenho.Count; i++)
                {
                    D.Parametros.Clear();
                    this.nuCnpj = ListReforcoEmpenho[i].NuCnpj;
                    this.dtAno = ListReforcoEmpenho[i].DtAno;
                    this.sqReforco = ListReforcoEmpenho[i].SqReforco;
                    D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
                    D._ixvivexAddParametro("@sq_reforco", System.Data.SqlDbType.Int, sqReforco);
                    D._ixvivexExecProcedure("dbo.pe_Reforco_empenho");
                    GravarLogEvento(Dominus.Evento.Exclusao);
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
        /// Static check built from a key hashtable, with each entry sent as an "@"+key parameter.
        /// </summary>
        public static Boolean Existe(Hashtable keys)
        {
            Boolean fl_EntidadeExiste = false;
            // An empty hashtable returns false without touching the database.
            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();
                foreach (Object RA_item in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + RA_item.ToString(), keys[RA_item].ToString());
                }
                D._ixvivexAddParametro("ReturnValue", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Reforco_empenho_Existe");
                // True only when the return value's text is exactly "1". Any other value gives
                // false.
                fl_EntidadeExiste = (D.Parametros["ReturnValue"].Value.ToString() == "1");
            }
            return fl_EntidadeExiste;
        }


        /// <summary>
        /// Free-text search: busca is passed to pc_Reforco_empenho and the result comes back as a
        /// DataTable.
        /// </summary>
        public static System.Data.DataTable Consultar(String busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                return D._ixvivexGetDataTable("dbo.pc_Reforco_empenho");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Same search with extra filters, each hashtable entry becoming an "@"+key parameter with
        /// its value's text.
        /// </summary>
        public static System.Data.DataTable Consultar(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                foreach (Object RA_item in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + RA_item.ToString(), keys[RA_item].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pc_Reforco_empenho");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Same search as Consultar, but the SqlDataReader is returned still open, so the caller
        /// owns reading and disposing it.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(String busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                return D._ixvivexGetDataReader("dbo.pc_Reforco_empenho");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Reader variant of the filtered search, with the same "@"+key parameters and the reader
        /// left open for the caller.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                foreach (Object RA_item in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + RA_item.ToString(), keys[RA_item].ToString());
                }
                return D._ixvivexGetDataReader("dbo.pc_Reforco_empenho");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Same inputs as the filtered Consultar, but it calls pd_ConsReforco_empenho instead of
        /// pc_Reforco_empenho.
        /// </summary>
        public static System.Data.DataTable ConsultarCompleto(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                foreach (Object RA_item in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + RA_item.ToString(), keys[RA_item].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pd_ConsReforco_empenho");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Filters by this object's nuCnpj, dtAno and sqEmpenho, not by sqReforco. sqEmpenho is
        /// sent with the VarChar type.
        /// </summary>
        public System.Data.DataTable getReforcoCompleto()
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@sq_empenho", System.Data.SqlDbType.VarChar, sqEmpenho);
                D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
                return D._ixvivexGetDataTable("dbo.pd_ConsEmpenho_Reforcos");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Works on the caller's D without clearing its parameters or opening or closing anything.
        /// It can therefore run inside a caller's transaction, such as an AntesDeInserir handler.
        /// The single value returned is parsed through its text: "15" gives 15, and non-numeric
        /// text throws.
        /// </summary>
        public static int GerarNumeroProcesso(clsAcessoDados D, string nu_cnpj, string dt_ano)
        {
            try
            {
                D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nu_cnpj);
                D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dt_ano);
                return int.Parse(D._ixvivexGetUnicoRegistro("dbo.pd_geraNumeroProcessoReforcoEmp").ToString());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Altera o numero do processo com base nas informações do objeto
        /// </summary>
        /// <param name="nuProcessoNovo">novo numero de processo</param>
        public Boolean AlterarProcesso(string nuProcessoNovo)
        {
            clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            // Stays false unless the procedure completes and its output is read.
            Boolean FL_ALTERADO = false;
            try
            {
                D.IniciarTransacao();

                // Monta linha de comando
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }

                D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_empenho", System.Data.SqlDbType.Int, sqEmpenho);
                // Bit output set by pd_AlterarProcesso. It is read back after execution.
                D._ixvivexAddParametro("@fl_alterado", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.Output);
                // The object's current nuProcesso is sent as the previous number. The field itself
                // is not changed to nuProcessoNovo.
                D._ixvivexAddParametro("@nu_processoAnterior", System.Data.SqlDbType.VarChar, nuProcesso);
                D._ixvivexAddParametro("@nu_processoNovo", System.Data.SqlDbType.VarChar, nuProcessoNovo);
                // Fixed text, the same literal that InserirCompleto passes when generating a
                // document number.
                D._ixvivexAddParametro("@tp_processo", System.Data.SqlDbType.VarChar, "ReforcoEmpenho");
                D._ixvivexExecProcedure("dbo.pd_AlterarProcesso");
                
                // Boolean.Parse accepts the "True"/"False" text of a bool value. A DBNull output
                // gives "", which throws FormatException.
                FL_ALTERADO = Boolean.Parse(D.Parametros["@fl_alterado"].Value.ToString());            

                D.FinalizarTransacao();
                GravarLogEvento(Dominus.Evento.Alteracao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                D.FecharConexao();
            }

            return FL_ALTERADO;
        }

        /// <summary>
        /// Fetches by the full key of this object. sqReforco is sent with the VarChar type.
        /// </summary>
        public System.Data.DataTable ObterReforco()
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_reforco", System.Data.SqlDbType.VarChar, sqReforco);
                return D._ixvivexGetDataTable("dbo.pd_ObterReforcoEmpenho");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Generates the process number and inserts the row in one transaction. The order is:
        /// AntesDeInserir, then document-number generation, then the insert, then DepoisDeInserir,
        /// then the commit.
        /// </summary>
        public void InserirCompleto()
        {
            clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                D.IniciarTransacao();

                // Monta linha de comando
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }


                // Clears first, so nothing from the handler reaches the number-generation call.
                D.Parametros.Clear();

                D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
                // dtReforco is sent as @dt_movimento to the document-number procedure, together
                // with the company and year.
                D._ixvivexAddParametro("@dt_movimento", System.Data.SqlDbType.DateTime, dtReforco);
                D._ixvivexAddParametro("@tp_processo", System.Data.SqlDbType.VarChar, "ReforcoEmpenho");
                // The generated value replaces any nuProcesso set on the object before the call,
                // and that value is what gets inserted.
                nuProcesso = D._ixvivexGetUnicoRegistro("dbo.pd_Contabilidade_GerarNumeroDocumento").ToString();


                // Clears again so the number-generation parameters are not sent to
                // pi_Reforco_empenho.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@sq_reforco", System.Data.SqlDbType.Int, System.Data.ParameterDirection.Output);
                D.Parametros["@sq_reforco"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@nu_processo", System.Data.SqlDbType.VarChar, nuProcesso);
                D._ixvivexAddParametro("@sq_empenho", System.Data.SqlDbType.Int, sqEmpenho);
                D._ixvivexAddParametro("@dt_reforco", System.Data.SqlDbType.DateTime, dtReforco);
                D._ixvivexAddParametro("@vl_reforco", System.Data.SqlDbType.Float, vlReforco);
                D._ixvivexAddParametro("@ds_motivo", System.Data.SqlDbType.VarChar, dsMotivo);
                D._ixvivexAddParametro("@dt_anomes", System.Data.SqlDbType.VarChar, dtAnomes);
                D._ixvivexExecProcedure("dbo.pi_Reforco_empenho");

                sqReforco = Convert.ToInt32(D.Parametros["@sq_reforco"].Value.ToString());

                //
                // Após a inserção, chama o evento do objeto
                //
                if (DepoisDeInserir != null)
                {
                    // Handlers see both the generated nuProcesso and the new sqReforco, before the
                    // commit.
                    DepoisDeInserir(D, this);
                }

                D.FinalizarTransacao();
                GravarLogEvento(Dominus.Evento.Inclusao);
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

    }
}
