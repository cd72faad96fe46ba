/*
 * Stores, changes, deletes and searches rows keyed by nu_cnpj, dt_ano, tp_parametro and
 * sq_parametro by passing this instance's fields as typed parameters to the
 * dbo.*Parametros_exercicio_anterior stored procedures. Instance methods run on the clsAcessoDados
 * set in AcessoDados, or on a new one for each call. The list forms of Inserir and Excluir copy
 * each item into this instance and then call the procedure and log. All items share one
 * transaction, so after a non-empty list this object holds the last item's values. The static
 * methods create their own clsAcessoDados and turn Hashtable entries into "@key" parameters.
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
    public class ParametrosExercicioAnterior
    {
        #region Delegates

        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, ParametrosExercicioAnterior p);

        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, ParametrosExercicioAnterior p);

        #endregion

        #region Fields

        /// <summary>
        /// Column names of the four properties marked PrimaryKeyAttribute, in the order NuCnpj,
        /// DtAno, TpParametro, SqParametro.
        /// </summary>
        private string[] keysName = new string[] {"nu_cnpj", "dt_ano", "tp_parametro", "sq_parametro"};

        /// <summary>
        /// When set, every instance method uses this object instead of creating one. The two
        /// Inserir methods and the list Excluir also call FecharConexao on it in their finally
        /// blocks.
        /// </summary>
        private clsAcessoDados acessoDados = null;

        /// <summary>
        /// Filled by Inserir from the procedure's output parameter. Atualizar and Excluir send it
        /// back as part of the key.
        /// </summary>
        private int sqParametro;

        private string cdFonterecurso = null;

        private double? vlSaldo1;

        private double? vlSaldo2;

        private string nuCnpj = null;

        private string dtAno = null;

        private int tpParametro;

        private string cdContacontabil = null;

        private string sgUf = null;

        #endregion

        public ParametrosExercicioAnterior()
        {
        }

        #region Events

        public event AntesDeInserirEventHandler AntesDeInserir;

        public event DepoisDeInserirEventHandler DepoisDeInserir;

        #endregion

        #region Properties

        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        [PrimaryKeyAttribute]
        public int SqParametro
        {
            get { return sqParametro; }
            set { sqParametro = value; }
        }

        public string CdFonterecurso
        {
            get { return cdFonterecurso; }
            // Null or "" is stored as null and anything else is trimmed, so "  X1 " becomes "X1".
            // "   " becomes "" rather than null, because the emptiness test runs before Trim.
            set { cdFonterecurso = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }

        public double? VlSaldo1
        {
            get { return vlSaldo1; }
            set { vlSaldo1 = value; }
        }

        public double? VlSaldo2
        {
            get { return vlSaldo2; }
            set { vlSaldo2 = value; }
        }

        [PrimaryKeyAttribute]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Follows the same null-or-trim rule, so the key value sent by Atualizar and Excluir
            // carries no surrounding spaces.
            set { nuCnpj = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }

        [PrimaryKeyAttribute]
        public string DtAno
        {
            get { return dtAno; }
            set { dtAno = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }

        [PrimaryKeyAttribute]
        public int TpParametro
        {
            get { return tpParametro; }
            set { tpParametro = value; }
        }

        public string CdContacontabil
        {
            get { return cdContacontabil; }
            set { cdContacontabil = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }

        public string SgUf
        {
            get { return sgUf; }
            set { sgUf = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }

        #endregion

        /// <summary>
        /// Log receives this instance, so it sees whatever the fields hold at the moment of the
        /// call. That is why the list methods copy each item into the fields before calling this.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        public void Inserir()
        {
            // Uses the caller's AcessoDados when set, otherwise a new object on Conexao.Padrao.
            clsAcessoDados _AcessoDados = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                // The transaction is started before AntesDeInserir, so handlers receive the object
                // with IniciarTransacao already called on it.
                _AcessoDados.IniciarTransacao();

                if (AntesDeInserir != null)
                    AntesDeInserir(_AcessoDados, this);

                // Clear runs after the AntesDeInserir handlers, so any parameters they or earlier
                // calls left on a shared object are dropped before the insert parameters are
                // added.
                _AcessoDados.Parametros.Clear();
                // A 4-byte int output through which pi_Parametros_exercicio_anterior returns the
                // new sq_parametro. The current sqParametro value is not sent.
                _AcessoDados._ixvivexAddParametro("@sq_parametro", SqlDbType.Int, ParameterDirection.Output);
                _AcessoDados.Parametros["@sq_parametro"].Size = 4;
                _AcessoDados._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, cdFonterecurso);
                _AcessoDados._ixvivexAddParametro("@vl_saldo1", SqlDbType.Float, vlSaldo1);
                _AcessoDados._ixvivexAddParametro("@vl_saldo2", SqlDbType.Float, vlSaldo2);
                _AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                _AcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                _AcessoDados._ixvivexAddParametro("@tp_parametro", SqlDbType.Int, tpParametro);
                _AcessoDados._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, cdContacontabil);
                _AcessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);

                _AcessoDados._ixvivexExecProcedure("dbo.pi_Parametros_exercicio_anterior");

                // The output is read back through ToString and Convert.ToInt32. If the value is
                // DBNull, ToString gives "" and Convert.ToInt32 throws, which the catch turns into
                // a plain Exception.
                sqParametro = Convert.ToInt32(_AcessoDados.Parametros["@sq_parametro"].Value.ToString());

                // Handlers run after SqParametro already holds the generated key and before
                // FinalizarTransacao.
                if (DepoisDeInserir != null)
                    DepoisDeInserir(_AcessoDados, this);

                // Reached only when every step above succeeded. The log entry is written after
                // FinalizarTransacao returns.
                _AcessoDados.FinalizarTransacao();
                GravarLogEvento(Evento.Incluir);
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception carrying only the original message, not the
                // original type or stack trace.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on both success and failure, including on a caller-supplied AcessoDados.
                _AcessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Salva uma lista de ParametrosExercicioAnterior
        /// </summary>
        /// <param name="ListParametrosExercicioAnterior">Coleção de ParametrosExercicioAnterior que será inserida.</param>
        /// <param name="keysExclusao">
        /// Tabela hash das chaves (Key/Value) que será passada na procedure de exclusão. Cuidado para não passar chaves que não correspondem com a tabela de exclusão.    
        /// </param>
        public void Inserir(List<ParametrosExercicioAnterior> ListParametrosExercicioAnterior, Hashtable keysExclusao)
        {
            clsAcessoDados _AcessoDados = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                _AcessoDados.IniciarTransacao();

                // An empty Hashtable skips deletion and only inserts the list. Otherwise each
                // entry becomes a "@key" parameter with a string value, so {nu_cnpj: "123"} sends
                // @nu_cnpj = "123". pe_Parametros_exercicio_anterior then runs once, in the same
                // transaction, before any insert.
                if (keysExclusao.Count > 0)
                {
                    foreach (Object chave in keysExclusao.Keys)
                    {
                        _AcessoDados._ixvivexAddParametro("@" + chave.ToString(), keysExclusao[chave].ToString());
                    }

                    _AcessoDados._ixvivexExecProcedure("dbo.pe_Parametros_exercicio_anterior");
                }

                // Inserts follow list order. An empty list still reaches FinalizarTransacao after
                // any deletion above.
                for (int i = 0; i < ListParametrosExercicioAnterior.Count; i++)
                {
                    // Clearing on each row drops the exclusion keys and the previous row's
                    // parameters, including its output parameter.
                    _AcessoDados.Parametros.Clear();
                    // The copied fields feed the parameters below and are what GravarLogEvento
                    // sees for this row.
                    this.cdFonterecurso = ListParametrosExercicioAnterior[i].CdFonterecurso;
                    this.vlSaldo1 = ListParametrosExercicioAnterior[i].VlSaldo1;
                    this.vlSaldo2 = ListParametrosExercicioAnterior[i].VlSaldo2;
                    this.nuCnpj = ListParametrosExercicioAnterior[i].NuCnpj;
                    this.dtAno = ListParametrosExercicioAnterior[i].DtAno;
                    this.tpParametro = ListParametrosExercicioAnterior[i].TpParametro;
                    this.cdContacontabil = ListParametrosExercicioAnterior[i].CdContacontabil;
                    this.sgUf = ListParametrosExercicioAnterior[i].SgUf;
                    _AcessoDados._ixvivexAddParametro("@sq_parametro", SqlDbType.Int, ParameterDirection.Output);
                    _AcessoDados.Parametros["@sq_parametro"].Size = 4;
                    _AcessoDados._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, cdFonterecurso);
                    _AcessoDados._ixvivexAddParametro("@vl_saldo1", SqlDbType.Float, vlSaldo1);
                    _AcessoDados._ixvivexAddParametro("@vl_saldo2", SqlDbType.Float, vlSaldo2);
                    _AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    _AcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    _AcessoDados._ixvivexAddParametro("@tp_parametro", SqlDbType.Int, tpParametro);
                    _AcessoDados._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, cdContacontabil);
                    _AcessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);

                    _AcessoDados._ixvivexExecProcedure("dbo.pi_Parametros_exercicio_anterior");

                    sqParametro = Convert.ToInt32(_AcessoDados.Parametros["@sq_parametro"].Value.ToString());
                    // The generated key is written back to the caller's list item as well as to
                    // this instance.
                    ListParametrosExercicioAnterior[i].SqParametro = sqParametro;

                    // Logged once per row, before FinalizarTransacao, whereas the single Inserir
                    // logs after it.
                    GravarLogEvento(Evento.Incluir);
                }

                _AcessoDados.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _AcessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Sends every field, including sqParametro, to pa_Parametros_exercicio_anterior. It
        /// neither clears Parametros nor starts a transaction or calls FecharConexao. Without
        /// AcessoDados it uses new clsAcessoDados() rather than the Conexao.Padrao constructor.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados _AcessoDados = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                _AcessoDados._ixvivexAddParametro("@sq_parametro", SqlDbType.Int, sqParametro);
                _AcessoDados._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, cdFonterecurso);
                _AcessoDados._ixvivexAddParametro("@vl_saldo1", SqlDbType.Float, vlSaldo1);
                _AcessoDados._ixvivexAddParametro("@vl_saldo2", SqlDbType.Float, vlSaldo2);
                _AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                _AcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                _AcessoDados._ixvivexAddParametro("@tp_parametro", SqlDbType.Int, tpParametro);
                _AcessoDados._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, cdContacontabil);
                _AcessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);

                _AcessoDados._ixvivexExecProcedure("dbo.pa_Parametros_exercicio_anterior");

                GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends only the four key fields to pe_Parametros_exercicio_anterior; all other fields are
        /// ignored.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados _AcessoDados = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                _AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                _AcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                _AcessoDados._ixvivexAddParametro("@tp_parametro", SqlDbType.Int, tpParametro);
                _AcessoDados._ixvivexAddParametro("@sq_parametro", SqlDbType.Int, sqParametro);

                _AcessoDados._ixvivexExecProcedure("dbo.pe_Parametros_exercicio_anterior");

                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Exclui uma lista de ParametrosExercicioAnterior. A Classe tem que ser uma classe cheia (que existe no banco de dados), pois a exclusão de uma classe não cheia pode causar efeitos graves.
        /// </summary>
        /// <param name="ListParametrosExercicioAnterior">Coleção que serão excluídos do Banco de dados</param>
        public void Excluir(List<ParametrosExercicioAnterior> ListParametrosExercicioAnterior)
        {
            clsAcessoDados _AcessoDados = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                // Every deletion shares one transaction, and FinalizarTransacao is reached only
                // after each item's procedure and log call succeeded.
                _AcessoDados.IniciarTransacao();

                for (int i = 0; i < ListParametrosExercicioAnterior.Count; i++)
                {
                    _AcessoDados.Parametros.Clear();
                    // Only the four key values are copied. GravarLogEvento therefore receives this
                    // instance with the item's key and whatever non-key values it held before.
                    this.sqParametro = ListParametrosExercicioAnterior[i].SqParametro;
                    this.nuCnpj = ListParametrosExercicioAnterior[i].NuCnpj;
                    this.dtAno = ListParametrosExercicioAnterior[i].DtAno;
                    this.tpParametro = ListParametrosExercicioAnterior[i].TpParametro;
                    _AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    _AcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    _AcessoDados._ixvivexAddParametro("@tp_parametro", SqlDbType.Int, tpParametro);
                    _AcessoDados._ixvivexAddParametro("@sq_parametro", SqlDbType.Int, sqParametro);

                    _AcessoDados._ixvivexExecProcedure("dbo.pe_Parametros_exercicio_anterior");

                    GravarLogEvento(Evento.Excluir);
                }



                _AcessoDados.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _AcessoDados.FecharConexao();
            }
        }

        public static Boolean Existe(Hashtable keys)
        {
            bool Existe = false;

            if (keys.Count > 0)
            {
                clsAcessoDados _AcessoDados = new clsAcessoDados();
                foreach (Object chave in keys.Keys)
                {
                    _AcessoDados._ixvivexAddParametro("@" + chave.ToString(), keys[chave].ToString());
                }
                // Registered after the key parameters and read back by name once the procedure has
                // run.
                _AcessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                _AcessoDados._ixvivexExecProcedure("dbo.pc_Parametros_exercicio_anterior_Existe");

                Existe = (_AcessoDados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
            }

            return Existe;
        }

        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados _AcessoDados = new clsAcessoDados();
                _AcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return _AcessoDados._ixvivexGetDataTable("dbo.pc_Parametros_exercicio_anterior");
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
                clsAcessoDados _AcessoDados = new clsAcessoDados();
                _AcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object chave in keys.Keys)
                {
                    _AcessoDados._ixvivexAddParametro("@" + chave.ToString(), keys[chave].ToString());
                }

                return _AcessoDados._ixvivexGetDataTable("dbo.pc_Parametros_exercicio_anterior");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Runs the same search as Consultar(string) but returns the helper's SqlDataReader instead
        /// of a loaded DataTable.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados _AcessoDados = new clsAcessoDados();
                _AcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return _AcessoDados._ixvivexGetDataReader("dbo.pc_Parametros_exercicio_anterior");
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
                clsAcessoDados _AcessoDados = new clsAcessoDados();
                _AcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object chave in keys.Keys)
                {
                    _AcessoDados._ixvivexAddParametro("@" + chave.ToString(), keys[chave].ToString());
                }

                return _AcessoDados._ixvivexGetDataReader("dbo.pc_Parametros_exercicio_anterior");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static DataTable ConsultarCompleto(Hashtable keys)
        {
            try
            {
                clsAcessoDados _AcessoDados = new clsAcessoDados();
                foreach (Object chave in keys.Keys)
                {
                    _AcessoDados._ixvivexAddParametro("@" + chave.ToString(), keys[chave].ToString());
                }

                return _AcessoDados._ixvivexGetDataTable("dbo.pd_Contabilidade_ConsultarParametrosExercicioAnterior");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
