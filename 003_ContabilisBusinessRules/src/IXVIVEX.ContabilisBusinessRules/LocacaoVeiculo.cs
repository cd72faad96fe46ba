/*
 * Maps one vehicle rental record, keyed by CNPJ, rental sequence and vehicle sequence, onto the
 * dbo.*Locacao_veiculo stored procedures for insert, update, delete, existence check and search.
 * Instance methods read the private fields, pass each one as a procedure parameter through a
 * clsAcessoDados object, and then write a Dominus.Log entry for the current instance. An injected
 * AcessoDados lets callers share one access object across operations. When none is set, each
 * method builds its own. Search and existence methods are static and always create a fresh access
 * object.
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
    public class LocacaoVeiculo
    {

        /// <summary>
        /// Column names of the three [PrimaryKey] properties, in the same snake_case form used for
        /// the procedure parameters.
        /// </summary>
        private string[] keysName = {   "nu_cnpj",
                                        "sq_locacao",
                                        "sq_veiculo" };

        /// <summary>
        /// Optional shared access object. When it is null, every instance method constructs its own
        /// clsAcessoDados instead.
        /// </summary>
        private clsAcessoDados acessoDados = null;


        private string nuCnpj = null;
        private int sqLocacao;
        private int sqVeiculo;
        private string nuContrato = null;
        private DateTime? dtInicio;
        private DateTime? dtFim;
        private double? vlContrato;
        private string dsObservacao = null;
        private string nuCnpjcpffornecredor = null;

        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, LocacaoVeiculo l);
        /// <summary>
        /// Raised inside the single-record Inserir after IniciarTransacao and before any parameters
        /// are built, with the same access object, so handlers can issue their own commands on it
        /// first.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;

        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, LocacaoVeiculo l);
        /// <summary>
        /// Raised after the insert procedure has run and SqLocacao has been filled from the output
        /// parameter, but before FinalizarTransacao.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        public clsAcessoDados AcessoDados
        {
            set { this.acessoDados = value; }
            get { return this.acessoDados; }
        }


        #region "propriedades tabela"
		[PrimaryKey()]
        public string NuCnpj
        {
            get { return this.nuCnpj; }
			// Empty or null input is stored as null, and any other value is trimmed: "  12 "
			// becomes "12", while a whitespace-only "   " becomes "" rather than null.
			set { this.nuCnpj = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }
		[PrimaryKey()]
        public int SqLocacao
        {
            // Filled by the single-record Inserir from the procedure's output parameter, so any
            // value set before an insert is not sent.
            get { return this.sqLocacao; }
            set { this.sqLocacao = value; }
        }
		[PrimaryKey()]
        public int SqVeiculo
        {
            get { return this.sqVeiculo; }
            set { this.sqVeiculo = value; }
        }
        public string NuContrato
        {
            get { return this.nuContrato; }
			set { this.nuContrato = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }
        public DateTime? DtInicio
        {
            get { return this.dtInicio; }
            set { this.dtInicio = value; }
        }
        public DateTime? DtFim
        {
            get { return this.dtFim; }
            set { this.dtFim = value; }
        }
        public double? VlContrato
        {
            get { return this.vlContrato; }
            set { this.vlContrato = value; }
        }
        public string DsObservacao
        {
            get { return this.dsObservacao; }
			set { this.dsObservacao = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }
        public string NuCnpjcpffornecredor
        {
            get { return this.nuCnpjcpffornecredor; }
			set { this.nuCnpjcpffornecredor = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }
		#endregion


        /// <summary>
        /// Passes this instance to the log, so the entry reflects whatever the fields hold at the
        /// moment of the call. The batch methods rely on this by logging once per copied item.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Dominus.Log log = new Dominus.Log(this);
            log.Gravar(evento);
        }

        /// <summary>
        /// Inserts the current field values as one row and writes the generated rental sequence
        /// back into sqLocacao.
        /// </summary>
        public void Inserir()
        { 
            // A default Conexao value is passed here, whereas Atualizar and Excluir use the
            // parameterless constructor.
            clsAcessoDados ad = (this.acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao)));
            try
            {
				// Started before AntesDeInserir so that the handler's work and the insert run
				// between the same IniciarTransacao and FinalizarTransacao pair.
				ad.IniciarTransacao();

                if (this.AntesDeInserir != null)
                { this.AntesDeInserir(ad, this); }

                // Clears parameters that a handler or an earlier call may have left on a shared
                // access object, so the procedure receives only the ones below.
                ad.Parametros.Clear();
                ad._ixvivexAddParametro("@sq_locacao", SqlDbType.Int, ParameterDirection.Output);
                // Size 4 matches the byte width of the Int output parameter.
                ad.Parametros["@sq_locacao"].Size = 4;

                ad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                ad._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);
                ad._ixvivexAddParametro("@nu_contrato", SqlDbType.VarChar, this.nuContrato);
                ad._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, this.dtInicio);
                ad._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, this.dtFim);
                ad._ixvivexAddParametro("@vl_contrato", SqlDbType.Float, this.vlContrato);
                ad._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                ad._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, this.nuCnpjcpffornecredor);
                ad._ixvivexExecProcedure("dbo.pi_Locacao_veiculo");
                // Read only after the procedure has run. The value goes through ToString before
                // Convert.ToInt32, so a returned 37 becomes "37" and then 37.
                this.sqLocacao = Convert.ToInt32(ad.Parametros["@sq_locacao"].Value.ToString());

                if (this.DepoisDeInserir != null)
                { this.DepoisDeInserir(ad, this); }

				ad.FinalizarTransacao();

				// Logging happens after FinalizarTransacao, so if an earlier step throws, no log
				// entry is written for this call.
				this.GravarLogEvento(Evento.Inserir);
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception carrying only the message text, not the
                // original exception type.
                throw new Exception(ex.Message);
            }
            finally
            {
                ad.FecharConexao();
            }
      } 

        /// <summary>
        /// Runs a delete by the keys in keysExclusao and then inserts every list item, all between
        /// one IniciarTransacao and FinalizarTransacao pair. AntesDeInserir and DepoisDeInserir are
        /// not raised here.
        /// </summary>
        public void Inserir(List<LocacaoVeiculo> ListLocacaoVeiculo, Hashtable keysExclusao)
        {
            clsAcessoDados ad = (this.acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao)));
            try
            {
                ad.IniciarTransacao();

                // With an empty table the delete is skipped and the method only inserts. Each key
                // becomes a parameter named "@" plus the key, whose value is the table value's
                // ToString.
                if (keysExclusao.Count > 0)
                {
                    foreach (Object key in keysExclusao.Keys)
                    {
                        ad._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }

                    ad._ixvivexExecProcedure("dbo.pe_Locacao_veiculo");
                }

                for (int i = 0; i < ListLocacaoVeiculo.Count; i++)
                {
                    // Cleared for each item so that the parameters from the previous iteration,
                    // and from the delete on the first pass, are not resent.
                    ad.Parametros.Clear();

                    // Each item's values are copied into this instance's fields because
                    // GravarLogEvento logs this, not the item. After the loop this instance holds
                    // the last item's values.
                    this.nuCnpj = ListLocacaoVeiculo[i].NuCnpj;
                    this.sqVeiculo = ListLocacaoVeiculo[i].SqVeiculo;
                    this.nuContrato = ListLocacaoVeiculo[i].NuContrato;
                    this.dtInicio = ListLocacaoVeiculo[i].DtInicio;
                    this.dtFim = ListLocacaoVeiculo[i].DtFim;
                    this.vlContrato = ListLocacaoVeiculo[i].VlContrato;
                    this.dsObservacao = ListLocacaoVeiculo[i].DsObservacao;
                    this.nuCnpjcpffornecredor = ListLocacaoVeiculo[i].NuCnpjcpffornecredor;
                    ad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    ad._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);
                    ad._ixvivexAddParametro("@nu_contrato", SqlDbType.VarChar, this.nuContrato);
                    ad._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, this.dtInicio);
                    ad._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, this.dtFim);
                    ad._ixvivexAddParametro("@vl_contrato", SqlDbType.Float, this.vlContrato);
                    ad._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                    ad._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, this.nuCnpjcpffornecredor);
                    // No output parameter is added in this loop, so neither the list items nor
                    // sqLocacao receive the generated sequence.
                    ad._ixvivexExecProcedure("dbo.pi_Locacao_veiculo");

                    this.GravarLogEvento(Evento.Inserir);
                }
                ad.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                ad.FecharConexao();
            }
        }


        /// <summary>
        /// Sends every field, including the three key values, to the update procedure through a
        /// single call. IniciarTransacao and FecharConexao are not called in this method.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados ad = (this.acessoDados != null ? acessoDados : new clsAcessoDados());
                ad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                ad._ixvivexAddParametro("@sq_locacao", SqlDbType.Int, this.sqLocacao);
                ad._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);
                ad._ixvivexAddParametro("@nu_contrato", SqlDbType.VarChar, this.nuContrato);
                ad._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, this.dtInicio);
                ad._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, this.dtFim);
                ad._ixvivexAddParametro("@vl_contrato", SqlDbType.Float, this.vlContrato);
                ad._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                ad._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, this.nuCnpjcpffornecredor);
                ad._ixvivexExecProcedure("dbo.pa_Locacao_veiculo");

				this.GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes one row identified only by the three key fields, and the other fields are not
        /// sent.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados ad = (this.acessoDados != null ? acessoDados : new clsAcessoDados());
                ad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                ad._ixvivexAddParametro("@sq_locacao", SqlDbType.Int, this.sqLocacao);
                ad._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);
                ad._ixvivexExecProcedure("dbo.pe_Locacao_veiculo");

				this.GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Deletes each listed row by its three key values between one IniciarTransacao and
        /// FinalizarTransacao pair. With an empty list, only the transaction calls and
        /// FecharConexao run.
        /// </summary>
        public void Excluir(List<LocacaoVeiculo> ListLocacaoVeiculo)
        {
            clsAcessoDados ad = (this.acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao)));
            try
            {
                ad.IniciarTransacao();

                for (int i = 0; i < ListLocacaoVeiculo.Count; i++)
                {

                    ad.Parametros.Clear();

                    // Copied into this instance so that the per-item log entry describes the row
                    // that was just deleted.
                    this.nuCnpj = ListLocacaoVeiculo[i].NuCnpj;
                    this.sqLocacao = ListLocacaoVeiculo[i].SqLocacao;
                    this.sqVeiculo = ListLocacaoVeiculo[i].SqVeiculo;
                    ad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    ad._ixvivexAddParametro("@sq_locacao", SqlDbType.Int, this.sqLocacao);
                    ad._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);
                    ad._ixvivexExecProcedure("dbo.pe_Locacao_veiculo");

                    this.GravarLogEvento(Evento.Excluir);
                }
                ad.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                ad.FecharConexao();
            }
        }

        /// <summary>
        /// Returns false for an empty key table without touching the database. Otherwise it returns
        /// true only when the procedure's return value converts to the string "1".
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool retorno = false;

            if (keys.Count > 0)
            {
                clsAcessoDados acessoDados = new clsAcessoDados();

                foreach (Object key in keys.Keys)
                {
                    // Each table entry becomes a parameter named "@" plus its key. For example, a
                    // key sq_veiculo with value 5 becomes @sq_veiculo = "5", passed as text.
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // Registered after the key parameters, with direction ReturnValue, so the
                // procedure's RETURN status is read back under this name.
                acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

                acessoDados._ixvivexExecProcedure("dbo.pc_Locacao_veiculo_Existe");
                retorno = (acessoDados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
            }
            return retorno;
        }

        public static DataTable Consultar(String busca)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataTable("dbo.pc_Locacao_veiculo");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static DataTable Consultar(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoDados._ixvivexGetDataTable("dbo.pc_Locacao_veiculo");

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same parameters and procedure as Consultar(busca), but the rows come back through a
        /// SqlDataReader from _ixvivexGetDataReader instead of a DataTable.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(String busca)
        {

            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataReader("dbo.pc_Locacao_veiculo");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reader counterpart of Consultar(busca, keys), with the same parameter construction from
        /// the key table.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoDados._ixvivexGetDataReader("dbo.pc_Locacao_veiculo");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


    }
}
