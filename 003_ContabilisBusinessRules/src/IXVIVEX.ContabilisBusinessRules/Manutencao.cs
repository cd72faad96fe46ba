    /*
     * Maps one maintenance record to SQL Server stored procedures through clsAcessoDados. Instance
     * methods insert, update and delete the record held in the private fields. Static methods run
     * existence checks and queries built from caller-supplied key tables. Writes share one
     * pattern: reuse the injected AcessoDados or create a new clsAcessoDados, add one parameter
     * per field, run the procedure, then write an event log entry. The insert methods wrap their
     * work in a transaction, raise AntesDeInserir and DepoisDeInserir around the procedure call,
     * and read the generated sequence number back into the instance. The Completo variants also
     * update a situation code through dbo.pd_Patrimonio_AtualizarSituacao.
     */
    using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// The fields double as the row image. Setters normalise strings, and the list overloads copy
    /// each item into these same fields before binding, so afterwards the instance holds the last
    /// processed item's values.
    /// </summary>
    public class Manutencao
    {
        /// <summary>
        /// Raised inside Inserir and InserirCompleto after the transaction starts and before the
        /// parameters are cleared, with the same clsAcessoDados. Handler database work therefore
        /// runs on that object, and anything a handler adds to Parametros is discarded by the Clear
        /// that follows.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Manutencao m);
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised after the insert procedure returns and SqManutencao has been filled from the
        /// output parameter, but before FinalizarTransacao. A handler can use the new key, and an
        /// exception it throws skips the commit and the log entry.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Manutencao m);
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        private string[] keysName = new string[]{"nu_cnpj", "dt_ano", "sq_manutencao"};
        /// <summary>
        /// When null, each write creates its own clsAcessoDados. When set through AcessoDados,
        /// every instance method runs on that shared object, and the transactional methods call
        /// FecharConexao on it in their finally blocks.
        /// </summary>
        private clsAcessoDados acessoDados = null;

        private string nuCnpj = null;
        private string dtAno = null;
        private DateTime? dtSaida;
        private double? vlOrcado;
        private DateTime? dtRetorno;
        private string nuNotafiscal = null;
        private DateTime? dtEmissao;
        private double? vlNotafiscal;
        private string dtAnomes = null;
        /// <summary>
        /// Not nullable: it is 0 until set. Inserir and InserirCompleto overwrite it with the value
        /// the insert procedure returns.
        /// </summary>
        private int sqManutencao;
        private string dsServico = null;
        private DateTime? dtEntrega;
        private int? sqPatrimonio;
        private byte[] imNotafiscal;
        private string nuCnpjcpfforncredor = null;
        private string dsMotivosaida = null;
        private string nuSerie = null;
        private string sgExtensao = null;

        #region Propriedades
        /// <summary>
        /// NuCnpj, DtAno and SqManutencao carry PrimaryKey and are the three parameters the delete
        /// methods send to identify a row.
        /// </summary>
        [PrimaryKey()]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Empty input becomes null, and other input is trimmed, so " 12 " is stored as "12". A
            // string of only spaces is not empty, so it is stored as an empty string rather than
            // null. Every string property below follows this rule.
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        [PrimaryKey()]
        public string DtAno
        {
            get { return dtAno; }
            set { dtAno = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        public DateTime? DtSaida
        {
            get { return dtSaida; }
            set { dtSaida = value; }
        }
        public double? VlOrcado
        {
            get { return vlOrcado; }
            set { vlOrcado = value; }
        }

        public DateTime? DtRetorno
        {
            get { return dtRetorno; }
            set { dtRetorno = value; }
        }
        public string NuNotafiscal
        {
            get { return nuNotafiscal; }
            set { nuNotafiscal = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        public DateTime? DtEmissao
        {
            get { return dtEmissao; }
            set { dtEmissao = value; }
        }
        public double? VlNotafiscal
        {
            get { return vlNotafiscal; }
            set { vlNotafiscal = value; }
        }
        public string DtAnomes
        {
            get { return dtAnomes; }
            set { dtAnomes = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        [PrimaryKey()]
        public int SqManutencao
        {
            get { return sqManutencao; }
            set { sqManutencao = value; }
        }
        public string DsServico
        {
            get { return dsServico; }
            set { dsServico = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        public DateTime? DtEntrega
        {
            get { return dtEntrega; }
            set { dtEntrega = value; }
        }
        public int? SqPatrimonio
        {
            get { return sqPatrimonio; }
            set { sqPatrimonio = value; }
        }
        public byte[] ImNotafiscal
        {
            get { return imNotafiscal; }
            set { imNotafiscal = value; }
        }
        public string NuCnpjcpfforncredor
        {
            get { return nuCnpjcpfforncredor; }
            set { nuCnpjcpfforncredor = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        public string DsMotivosaida
        {
            get { return dsMotivosaida; }
            set { dsMotivosaida = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        public string NuSerie
        {
            get { return nuSerie; }
            set { nuSerie = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        public string SgExtensao
        {
            get { return sgExtensao; }
            set { sgExtensao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        /// <summary>
        /// Lets a caller share one clsAcessoDados across several objects; see the acessoDados field
        /// for how each method uses it.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }
        #endregion

        #region Geração de Log de Eventos
        /// <summary>
        /// Builds a Log around this instance, so the entry reflects the field values at the moment
        /// of the call, and writes the given event.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }
        #endregion

        #region Inserir
        /// <summary>
        /// Inserts the current fields as a new row in one transaction and stores the generated key
        /// in SqManutencao. Any failure is rethrown as a new Exception that carries only the
        /// message.
        /// </summary>
        public void Inserir()
        {
            // A created object uses Conexao.Padrao here, while Atualizar and Excluir create theirs
            // with the parameterless constructor.
            clsAcessoDados Dados = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
				// Started before AntesDeInserir so that the handler receives the object after the
				// transaction has begun.
				Dados.IniciarTransacao();

                if(AntesDeInserir != null)
                    AntesDeInserir(Dados, this);

                // Clears parameters left by handlers or by earlier calls on a shared
                // clsAcessoDados, so only this insert's parameters reach the procedure.
                Dados.Parametros.Clear();

				// Output parameter that receives the new sequence number; Size 4 matches the byte
				// width of a SQL int.
				Dados._ixvivexAddParametro("@sq_manutencao", SqlDbType.Int, ParameterDirection.Output);
				Dados.Parametros["@sq_manutencao"].Size=4;
				Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				Dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				Dados._ixvivexAddParametro("@dt_saida", SqlDbType.DateTime, dtSaida);
				Dados._ixvivexAddParametro("@vl_orcado", SqlDbType.Float, vlOrcado);
				Dados._ixvivexAddParametro("@dt_retorno", SqlDbType.DateTime, dtRetorno);
				Dados._ixvivexAddParametro("@nu_notafiscal", SqlDbType.VarChar, nuNotafiscal);
				Dados._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, dtEmissao);
				Dados._ixvivexAddParametro("@vl_notafiscal", SqlDbType.Float, vlNotafiscal);
				Dados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
				Dados._ixvivexAddParametro("@ds_servico", SqlDbType.VarChar, dsServico);
				Dados._ixvivexAddParametro("@dt_entrega", SqlDbType.DateTime, dtEntrega);
				Dados._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, sqPatrimonio);
				Dados._ixvivexAddParametro("@im_notafiscal", SqlDbType.VarBinary, imNotafiscal);
				Dados._ixvivexAddParametro("@nu_cnpjcpfforncredor", SqlDbType.VarChar, nuCnpjcpfforncredor);
				Dados._ixvivexAddParametro("@ds_motivosaida", SqlDbType.VarChar, dsMotivosaida);
				Dados._ixvivexAddParametro("@nu_serie", SqlDbType.VarChar, nuSerie);
				Dados._ixvivexAddParametro("@sg_extensao", SqlDbType.VarChar, sgExtensao);
                // dbo.pi_Manutencao is also called by Inserir(List, Hashtable) and
                // InserirCompleto, so its parameter names must stay in step across all three.
                Dados._ixvivexExecProcedure("dbo.pi_Manutencao");

				// The value is read through ToString. If the output comes back as DBNull, the
				// string is empty and Convert.ToInt32 throws, which goes to the catch before the
				// commit.
				sqManutencao = Convert.ToInt32(Dados.Parametros["@sq_manutencao"].Value.ToString());

                if(DepoisDeInserir != null)
                    DepoisDeInserir(Dados, this);

				Dados.FinalizarTransacao();

				// Logged only after the commit, so a failed insert leaves no Inserir log entry.
				GravarLogEvento(Evento.Inserir);
			}
			catch(Exception ex)
			{
                throw new Exception(ex.Message);
			}
            finally
            {
                // Runs on success and on failure, including when the object came from AcessoDados.
                Dados.FecharConexao();
            }
        }
        /// <summary>
        /// Replaces a set of rows in one transaction. It first deletes through dbo.pe_Manutencao,
        /// using the keysExclusao entries as parameters, then inserts each list item through
        /// dbo.pi_Manutencao. An empty keysExclusao skips the delete, and an empty list inserts
        /// nothing but still commits the delete.
        /// </summary>
        public void Inserir(List<Manutencao> ListManutencao, Hashtable keysExclusao)
        {
            clsAcessoDados Dados = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                Dados.IniciarTransacao();
                if (keysExclusao.Count > 0)
                {
                    foreach (Object key in keysExclusao.Keys)
                    {
                        // Each table key becomes a parameter name prefixed with "@": key "nu_cnpj"
                        // with value "123" adds @nu_cnpj = "123". A null value makes ToString
                        // throw.
                        Dados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    Dados._ixvivexExecProcedure("dbo.pe_Manutencao");
                }
                // Unlike the single Inserir, no @sq_manutencao output is bound, no events are
                // raised and SqManutencao is not updated.
                for (int i = 0; i < ListManutencao.Count; i++)
                {
                    // Removes the delete parameters on the first pass and the previous item's
                    // parameters on later passes.
                    Dados.Parametros.Clear();

                    // Item values are copied into this instance's fields, so GravarLogEvento below
                    // records each item through this object. After the loop the fields hold the
                    // last item.
                    nuCnpj = ListManutencao[i].NuCnpj;
                    dtAno = ListManutencao[i].DtAno;
                    dtSaida = ListManutencao[i].DtSaida;
                    vlOrcado = ListManutencao[i].VlOrcado;
                    dtRetorno = ListManutencao[i].DtRetorno;
                    nuNotafiscal = ListManutencao[i].NuNotafiscal;
                    dtEmissao = ListManutencao[i].DtEmissao;
                    vlNotafiscal = ListManutencao[i].VlNotafiscal;
                    dtAnomes = ListManutencao[i].DtAnomes;
                    dsServico = ListManutencao[i].DsServico;
                    dtEntrega = ListManutencao[i].DtEntrega;
                    sqPatrimonio = ListManutencao[i].SqPatrimonio;
                    imNotafiscal = ListManutencao[i].ImNotafiscal;
                    nuCnpjcpfforncredor = ListManutencao[i].NuCnpjcpfforncredor;
                    dsMotivosaida = ListManutencao[i].DsMotivosaida;
                    nuSerie = ListManutencao[i].NuSerie;
                    sgExtensao = ListManutencao[i].SgExtensao;

                    Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    Dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    Dados._ixvivexAddParametro("@dt_saida", SqlDbType.DateTime, dtSaida);
                    Dados._ixvivexAddParametro("@vl_orcado", SqlDbType.Float, vlOrcado);
                    Dados._ixvivexAddParametro("@dt_retorno", SqlDbType.DateTime, dtRetorno);
                    Dados._ixvivexAddParametro("@nu_notafiscal", SqlDbType.VarChar, nuNotafiscal);
                    Dados._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, dtEmissao);
                    Dados._ixvivexAddParametro("@vl_notafiscal", SqlDbType.Float, vlNotafiscal);
                    Dados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                    Dados._ixvivexAddParametro("@ds_servico", SqlDbType.VarChar, dsServico);
                    Dados._ixvivexAddParametro("@dt_entrega", SqlDbType.DateTime, dtEntrega);
                    Dados._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, sqPatrimonio);
                    Dados._ixvivexAddParametro("@im_notafiscal", SqlDbType.VarBinary, imNotafiscal);
                    Dados._ixvivexAddParametro("@nu_cnpjcpfforncredor", SqlDbType.VarChar, nuCnpjcpfforncredor);
                    Dados._ixvivexAddParametro("@ds_motivosaida", SqlDbType.VarChar, dsMotivosaida);
                    Dados._ixvivexAddParametro("@nu_serie", SqlDbType.VarChar, nuSerie);
                    Dados._ixvivexAddParametro("@sg_extensao", SqlDbType.VarChar, sgExtensao);
                    Dados._ixvivexExecProcedure("dbo.pi_Manutencao");

                    // Logged once per item inside the transaction, before the commit.
                    GravarLogEvento(Evento.Inserir);

                }
                // Commits the delete and all inserts together; an exception in any step skips this
                // call.
                Dados.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                Dados.FecharConexao();
            }
        }
        #endregion

        #region Atualizar
        /// <summary>
        /// Updates the row identified by nu_cnpj, dt_ano and sq_manutencao with all current fields
        /// through dbo.pa_Manutencao. It neither starts a transaction nor calls FecharConexao.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados Dados = acessoDados != null ? acessoDados : new clsAcessoDados();

				Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				Dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				Dados._ixvivexAddParametro("@dt_saida", SqlDbType.DateTime, dtSaida);
				Dados._ixvivexAddParametro("@vl_orcado", SqlDbType.Float, vlOrcado);
				Dados._ixvivexAddParametro("@dt_retorno", SqlDbType.DateTime, dtRetorno);
				Dados._ixvivexAddParametro("@nu_notafiscal", SqlDbType.VarChar, nuNotafiscal);
				Dados._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, dtEmissao);
				Dados._ixvivexAddParametro("@vl_notafiscal", SqlDbType.Float, vlNotafiscal);
				Dados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
				// SqManutencao is sent as an input here, so it must already hold the key of an
				// existing row, as set by an insert or loaded by the caller.
				Dados._ixvivexAddParametro("@sq_manutencao", SqlDbType.Int, sqManutencao);
				Dados._ixvivexAddParametro("@ds_servico", SqlDbType.VarChar, dsServico);
				Dados._ixvivexAddParametro("@dt_entrega", SqlDbType.DateTime, dtEntrega);
				Dados._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, sqPatrimonio);
				Dados._ixvivexAddParametro("@im_notafiscal", SqlDbType.VarBinary, imNotafiscal);
				Dados._ixvivexAddParametro("@nu_cnpjcpfforncredor", SqlDbType.VarChar, nuCnpjcpfforncredor);
				Dados._ixvivexAddParametro("@ds_motivosaida", SqlDbType.VarChar, dsMotivosaida);
				Dados._ixvivexAddParametro("@nu_serie", SqlDbType.VarChar, nuSerie);
				Dados._ixvivexAddParametro("@sg_extensao", SqlDbType.VarChar, sgExtensao);
                Dados._ixvivexExecProcedure("dbo.pa_Manutencao");

				// Logged only when the procedure call returns without throwing.
				GravarLogEvento(Evento.Atualizar);
			}
			catch(Exception ex)
			{
				throw new System.Exception(ex.Message);
			}
		}
		#endregion

        #region Excluir
        /// <summary>
        /// Deletes the single row keyed by NuCnpj, DtAno and SqManutencao; no other fields are
        /// sent.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados Dados = acessoDados != null ? acessoDados : new clsAcessoDados();
				Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				Dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				Dados._ixvivexAddParametro("@sq_manutencao", SqlDbType.Int, sqManutencao);
                Dados._ixvivexExecProcedure("dbo.pe_Manutencao");
                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }
        /// <summary>
        /// Deletes every listed row in one transaction, with one dbo.pe_Manutencao call per item.
        /// An empty list commits an empty transaction.
        /// </summary>
        public void Excluir(List<Manutencao> ListManutencao)
        {
            clsAcessoDados Dados = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                Dados.IniciarTransacao();
                for (int i = 0; i < ListManutencao.Count; i++)
                {

                    Dados.Parametros.Clear();
                    // Only the three key values are copied into this instance. After the loop they
                    // hold the last item's keys, while the other fields keep their previous
                    // values.
                    nuCnpj = ListManutencao[i].NuCnpj;
                    dtAno = ListManutencao[i].DtAno;
                    sqManutencao = ListManutencao[i].SqManutencao;
                    Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    Dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    Dados._ixvivexAddParametro("@sq_manutencao", SqlDbType.Int, sqManutencao);
                    Dados._ixvivexExecProcedure("dbo.pe_Manutencao");
                    // Logged per item before the commit, using the keys just copied.
                    GravarLogEvento(Evento.Excluir);

                }
                Dados.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
            finally
            {
                Dados.FecharConexao();
            }
        }
        #endregion

        #region Existe
        /// <summary>
        /// Runs dbo.pc_Manutencao_Existe with one "@"-prefixed parameter per table entry and
        /// reports whether the procedure's return value is 1. An empty table returns false without
        /// touching the database.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool existe = false;
            if (keys.Count > 0)
            {
                clsAcessoDados Dados = new clsAcessoDados();
                foreach (Object key in keys.Keys)
                {
                        Dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // Binds the procedure's RETURN value as a bit parameter named "ReturnValue".
                Dados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                Dados._ixvivexExecProcedure("dbo.pc_Manutencao_Existe");
                // Compares the text form, so only a returned 1 yields true.
                existe = Dados.Parametros["ReturnValue"].Value.ToString() == "1";
            }
            return existe;
        }
        #endregion

        #region Consultar
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados Dados = new clsAcessoDados();
                Dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return Dados._ixvivexGetDataTable("dbo.pc_Manutencao");
            }
            catch (Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados Dados = new clsAcessoDados();
                Dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                {
                        Dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return Dados._ixvivexGetDataTable("dbo.pc_Manutencao");
            }
            catch (Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }
        /// <summary>
        /// Returns a SqlDataReader from dbo.pc_Manutencao. A SqlDataReader needs its connection
        /// open while it is read, so nothing here closes it, and the caller should dispose the
        /// reader when done.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados Dados = new clsAcessoDados();
                Dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return Dados._ixvivexGetDataReader("dbo.pc_Manutencao");
            }
            catch (Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }
        /// <summary>
        /// Reader form of Consultar(string, Hashtable), with the same filter parameters and the
        /// same need for the caller to dispose the reader.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados Dados = new clsAcessoDados();
                Dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                {
                        Dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return Dados._ixvivexGetDataReader("dbo.pc_Manutencao");
            }
            catch (Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }
        /// <summary>
        /// Builds parameters like Consultar(string, Hashtable) but runs
        /// dbo.pd_Patrimonio_ConsManutencao.
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados Dados = new clsAcessoDados();
                Dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                {
                    Dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return Dados._ixvivexGetDataTable("dbo.pd_Patrimonio_ConsManutencao");
            }
            catch (Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }
        #endregion

        #region InserirCompleto
        /// <summary>
        /// Inserts like Inserir, binding the same parameters in a different order. Then, in the
        /// same transaction, it calls dbo.pd_Patrimonio_AtualizarSituacao with nu_cnpj,
        /// sq_patrimonio and "M", so both writes commit together or not at all.
        /// </summary>
        public void InserirCompleto()
        {
            clsAcessoDados Dados = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                Dados.IniciarTransacao();

                if (AntesDeInserir != null)
                    AntesDeInserir(Dados, this);

                Dados.Parametros.Clear();

                Dados._ixvivexAddParametro("@sq_manutencao", SqlDbType.Int, ParameterDirection.Output);
                Dados.Parametros["@sq_manutencao"].Size = 4;
                Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                Dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                Dados._ixvivexAddParametro("@dt_saida", SqlDbType.DateTime, dtSaida);
                Dados._ixvivexAddParametro("@ds_motivosaida", SqlDbType.VarChar, dsMotivosaida);
                Dados._ixvivexAddParametro("@dt_entrega", SqlDbType.DateTime, dtEntrega);
                Dados._ixvivexAddParametro("@vl_orcado", SqlDbType.Float, vlOrcado);
                Dados._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, sqPatrimonio);
                Dados._ixvivexAddParametro("@dt_retorno", SqlDbType.DateTime, dtRetorno);
                Dados._ixvivexAddParametro("@nu_notafiscal", SqlDbType.VarChar, nuNotafiscal);
                Dados._ixvivexAddParametro("@nu_serie", SqlDbType.VarChar, nuSerie);
                Dados._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, dtEmissao);
                Dados._ixvivexAddParametro("@vl_notafiscal", SqlDbType.Float, vlNotafiscal);
                Dados._ixvivexAddParametro("@im_notafiscal", SqlDbType.VarBinary, imNotafiscal);
                Dados._ixvivexAddParametro("@sg_extensao", SqlDbType.VarChar, sgExtensao);
                Dados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                Dados._ixvivexAddParametro("@ds_servico", SqlDbType.VarChar, dsServico);
                Dados._ixvivexAddParametro("@nu_cnpjcpfforncredor", SqlDbType.VarChar, nuCnpjcpfforncredor);
                Dados._ixvivexExecProcedure("dbo.pi_Manutencao");

                // The key is stored before DepoisDeInserir, so handlers can use it.
                sqManutencao = Convert.ToInt32(Dados.Parametros["@sq_manutencao"].Value.ToString());

                if (DepoisDeInserir != null)
                    DepoisDeInserir(Dados, this);

                // Clears the insert parameters, including the output, before binding the situation
                // update.
                Dados.Parametros.Clear();
                Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                Dados._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, sqPatrimonio);
                Dados._ixvivexAddParametro("@tp_situacao", SqlDbType.VarChar, "M");
                Dados._ixvivexExecProcedure("dbo.pd_Patrimonio_AtualizarSituacao");

                Dados.FinalizarTransacao();

                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                Dados.FecharConexao();
            }
        }
        #endregion

        #region AtualizarCompleto
        /// <summary>
        /// Updates the row like Atualizar, then sets the situation code from DtRetorno: "A" when it
        /// has a value, "M" when it is null. No transaction wraps the two procedure calls here.
        /// </summary>
        public void AtualizarCompleto()
        {
            try
            {
                clsAcessoDados Dados = acessoDados != null ? acessoDados : new clsAcessoDados();

                Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                Dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                Dados._ixvivexAddParametro("@sq_manutencao", SqlDbType.Int, sqManutencao);
                Dados._ixvivexAddParametro("@dt_saida", SqlDbType.DateTime, dtSaida);
                Dados._ixvivexAddParametro("@ds_motivosaida", SqlDbType.VarChar, dsMotivosaida);
                Dados._ixvivexAddParametro("@dt_entrega", SqlDbType.DateTime, dtEntrega);
                Dados._ixvivexAddParametro("@vl_orcado", SqlDbType.Float, vlOrcado);
                Dados._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, sqPatrimonio);
                Dados._ixvivexAddParametro("@dt_retorno", SqlDbType.DateTime, dtRetorno);
                Dados._ixvivexAddParametro("@nu_notafiscal", SqlDbType.VarChar, nuNotafiscal);
                Dados._ixvivexAddParametro("@nu_serie", SqlDbType.VarChar, nuSerie);
                Dados._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, dtEmissao);
                Dados._ixvivexAddParametro("@vl_notafiscal", SqlDbType.Float, vlNotafiscal);
                Dados._ixvivexAddParametro("@im_notafiscal", SqlDbType.VarBinary, imNotafiscal);
                Dados._ixvivexAddParametro("@sg_extensao", SqlDbType.VarChar, sgExtensao);
                Dados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                Dados._ixvivexAddParametro("@ds_servico", SqlDbType.VarChar, dsServico);
                Dados._ixvivexAddParametro("@nu_cnpjcpfforncredor", SqlDbType.VarChar, nuCnpjcpfforncredor);
                Dados._ixvivexExecProcedure("dbo.pa_Manutencao");

                Dados.Parametros.Clear();
                Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                Dados._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, sqPatrimonio);
                // A record saved with a DtRetorno sends "A"; saving it again with DtRetorno
                // cleared to null sends "M".
                if (dtRetorno != null)
                    Dados._ixvivexAddParametro("@tp_situacao", SqlDbType.VarChar, "A");
                else
                    Dados._ixvivexAddParametro("@tp_situacao", SqlDbType.VarChar, "M");
                Dados._ixvivexExecProcedure("dbo.pd_Patrimonio_AtualizarSituacao");

                GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }
        #endregion

        #region ExcluirCompleto
        /// <summary>
        /// Deletes the row like Excluir, then sets the situation code to "A" using the SqPatrimonio
        /// currently on the instance, so that field must be loaded before the call. No transaction
        /// wraps the two calls.
        /// </summary>
        public void ExcluirCompleto()
        {
            try
            {
                clsAcessoDados Dados = acessoDados != null ? acessoDados : new clsAcessoDados();
                Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                Dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                Dados._ixvivexAddParametro("@sq_manutencao", SqlDbType.Int, sqManutencao);
                Dados._ixvivexExecProcedure("dbo.pe_Manutencao");

                // Clears the delete parameters so only the three situation parameters are sent.
                Dados.Parametros.Clear();
                Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                Dados._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, sqPatrimonio);
                Dados._ixvivexAddParametro("@tp_situacao", SqlDbType.VarChar, "A");
                Dados._ixvivexExecProcedure("dbo.pd_Patrimonio_AtualizarSituacao");

                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }
        #endregion
    }
}
