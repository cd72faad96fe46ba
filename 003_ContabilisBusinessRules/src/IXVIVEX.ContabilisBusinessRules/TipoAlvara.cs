/*
 * Keeps one alvara type record and writes it to the database through stored procedures, both as a
 * single row and in batches. Field values are normalized by the property setters, passed as
 * procedure parameters through a clsAcessoDados, and logged through Log after each write. The
 * single and batch inserts and the batch delete run inside one transaction and close the
 * connection when done. Atualizar and Excluir send their parameters without a transaction. The
 * static methods query by search text and key tables and never touch instance state. Any failure
 * is rethrown as a plain Exception that carries only the message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    public class TipoAlvara
    {
        /// <summary>
        /// Both events receive the clsAcessoDados after IniciarTransacao has run, so work a handler
        /// does through it is part of the same transaction as the insert. Only the parameterless
        /// Inserir raises them.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, TipoAlvara t);
        public event AntesDeInserirEventHandler AntesDeInserir;

        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, TipoAlvara t);
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        /// <summary>
        /// When set, every instance method uses this object instead of creating its own. Inserir
        /// and the batch Excluir still call FecharConexao on it in their finally blocks.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }
        #region Campos
        private string[] keysName = { "sq_tipoAlvara", "nu_cnpj" };
        private clsAcessoDados acessoDados = null;
        private int sqTipoalvara;
        private string nmTipoalvara = null;
        private string dsFormulacalculo = null;
        private string nuCnpj = null;
        private string flIncidenciaalvara = null;
        private int qtDiasvencimento;
        private string dsRelatorio = null;
        private int? sqTributoAlvara;
        #endregion

        #region Propriedades
        [PrimaryKey]
        public int SqTipoalvara
        {
            get { return sqTipoalvara; }
            set { sqTipoalvara = value; }
        }
        public string NmTipoalvara
        {
            get { return nmTipoalvara; }
            set
            {
                // Null or "" is stored as null and anything else is trimmed. For example, "  Taxa
                // " becomes "Taxa" and "" reaches the procedure as null. A string of only spaces
                // passes the IsNullOrEmpty test and trims to "", which is kept as an empty string,
                // not null. The other string setters follow the same rule.
                nmTipoalvara =
                  String.IsNullOrEmpty(value)
                  ? null
                  : value.Trim();
            }
        }
        public string DsFormulacalculo
        {
            get { return dsFormulacalculo; }
            set
            {
                dsFormulacalculo =
                  String.IsNullOrEmpty(value)
                  ? null
                  : value.Trim();
            }
        }
        /// <summary>
        /// Second half of the record key. Excluir sends it with SqTipoalvara to pick the row, and
        /// Existe callers normally pass both names.
        /// </summary>
        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            set
            {
                nuCnpj =
                  String.IsNullOrEmpty(value)
                  ? null
                  : value.Trim();
            }
        }
        public string FlIncidenciaalvara
        {
            get { return flIncidenciaalvara; }
            set
            {
                flIncidenciaalvara =
                  String.IsNullOrEmpty(value)
                  ? null
                  : value.Trim();
            }
        }
        /// <summary>
        /// Inserir and Atualizar bind this int as SmallInt, whose range is -32768 to 32767, so
        /// larger day counts do not fit the parameter.
        /// </summary>
        public int QtDiasvencimento
        {
            get { return qtDiasvencimento; }
            set { qtDiasvencimento = value; }
        }
        public string DsRelatorio
        {
            get { return dsRelatorio; }
            set
            {
                dsRelatorio =
                  String.IsNullOrEmpty(value)
                  ? null
                  : value.Trim();
            }
        }
        public int? SqTributoAlvara
        {
            get { return sqTributoAlvara; }
            set { sqTributoAlvara = value; }
        }
        #endregion
        /// <summary>
        /// Log is built around this instance, so it sees the field values current at the call. In
        /// the batch methods that means the item most recently copied into this object.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log l = new Log(this);
            l.Gravar(evento);
        }
        #region Métodos
        #region Inserir
        public void Inserir()
        {
            // Without an injected AcessoDados, a new object on the Padrao connection is used for
            // this call only.
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                D.IniciarTransacao();

                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }

                // Clearing here drops any parameters an AntesDeInserir handler left on D, so
                // pi_Tipo_alvara receives only its own list.
                D.Parametros.Clear();
                // The key is an output parameter. The procedure generates it and the value is read
                // back after execution.
                D._ixvivexAddParametro("@sq_tipoalvara", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_tipoalvara"].Size = 1;
                D._ixvivexAddParametro("@nm_tipoalvara", SqlDbType.VarChar, nmTipoalvara);
                D._ixvivexAddParametro("@ds_formulacalculo", SqlDbType.VarChar, dsFormulacalculo);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@fl_incidenciaalvara", SqlDbType.VarChar, flIncidenciaalvara);
                D._ixvivexAddParametro("@qt_diasvencimento", SqlDbType.SmallInt, qtDiasvencimento);
                D._ixvivexAddParametro("@ds_relatorio", SqlDbType.VarChar, dsRelatorio);
                D._ixvivexAddParametro("@sq_tributoAlvara", SqlDbType.Int, sqTributoAlvara);
                D._ixvivexExecProcedure("dbo.pi_Tipo_alvara");
                // Storing the generated key before DepoisDeInserir lets those handlers write child
                // rows that reference the new record.
                this.sqTipoalvara = Convert.ToInt32(D.Parametros["@sq_tipoalvara"].Value.ToString());

                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }

                // The commit comes after DepoisDeInserir, so a handler that throws keeps the
                // insert from being committed here.
                D.FinalizarTransacao();

                // Logging runs after the commit but still inside the try, so a logging failure
                // surfaces as an exception even though the row is already saved.
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception ex)
            {
                // Callers always get a plain Exception. The original exception type and its inner
                // exception are not carried over.
                throw new Exception(ex.Message);
            }
            finally
            {
                // This runs on success and on failure alike, including when D came from the
                // AcessoDados property.
                D.FecharConexao();
            }
        } // Inserir
        /// <summary>
        /// Optionally deletes existing rows, then inserts every item of ListTipoAlvara, all in one
        /// transaction. AntesDeInserir and DepoisDeInserir are not raised here.
        /// </summary>
        public void Inserir(List<TipoAlvara> ListTipoAlvara, Hashtable keysExclusao)
        {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                D.IniciarTransacao();
                // Each hashtable entry becomes a parameter named "@" plus the key, with its value
                // as text. For example, key nu_cnpj with value 123 becomes @nu_cnpj = "123".
                // pe_Tipo_alvara runs once before any insert. An empty table skips the delete. A
                // null table throws at Count and is rethrown.
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    D._ixvivexExecProcedure("dbo.pe_Tipo_alvara");
                }

                for (int i = 0; i < ListTipoAlvara.Count; i++)
                {
                    // Clearing on every pass keeps the delete parameters and the previous item's
                    // values from piling up on D.
                    D.Parametros.Clear();
                    // The item's values are copied into this instance, so afterwards this object
                    // holds the last item's fields. sqTipoalvara is not updated, because no output
                    // parameter is added in this loop.
                    this.nmTipoalvara = ListTipoAlvara[i].NmTipoalvara;
                    this.dsFormulacalculo = ListTipoAlvara[i].DsFormulacalculo;
                    this.nuCnpj = ListTipoAlvara[i].NuCnpj;
                    this.flIncidenciaalvara = ListTipoAlvara[i].FlIncidenciaalvara;
                    this.qtDiasvencimento = ListTipoAlvara[i].QtDiasvencimento;
                    this.dsRelatorio = ListTipoAlvara[i].DsRelatorio;
                    this.sqTributoAlvara = ListTipoAlvara[i].SqTributoAlvara;
                    D._ixvivexAddParametro("@nm_tipoalvara", SqlDbType.VarChar, nmTipoalvara);
                    D._ixvivexAddParametro("@ds_formulacalculo", SqlDbType.VarChar, dsFormulacalculo);
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@fl_incidenciaalvara", SqlDbType.VarChar, flIncidenciaalvara);
                    D._ixvivexAddParametro("@qt_diasvencimento", SqlDbType.SmallInt, qtDiasvencimento);
                    D._ixvivexAddParametro("@ds_relatorio", SqlDbType.VarChar, dsRelatorio);
                    D._ixvivexAddParametro("@sq_tributoAlvara", SqlDbType.Int, sqTributoAlvara);
                    D._ixvivexExecProcedure("dbo.pi_Tipo_alvara");
                    // One log entry is written per item, inside the open transaction, using the
                    // values just copied in.
                    GravarLogEvento(Evento.Inserir);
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
        #endregion

        /// <summary>
        /// Writes all fields through pa_Tipo_alvara, with sqTipoalvara identifying the row. It uses
        /// the parameterless clsAcessoDados constructor, opens no transaction and calls no
        /// FecharConexao.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@sq_tipoalvara", SqlDbType.Int, sqTipoalvara);
                D._ixvivexAddParametro("@nm_tipoalvara", SqlDbType.VarChar, nmTipoalvara);
                D._ixvivexAddParametro("@ds_formulacalculo", SqlDbType.VarChar, dsFormulacalculo);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@fl_incidenciaalvara", SqlDbType.VarChar, flIncidenciaalvara);
                D._ixvivexAddParametro("@qt_diasvencimento", SqlDbType.SmallInt, qtDiasvencimento);
                D._ixvivexAddParametro("@ds_relatorio", SqlDbType.VarChar, dsRelatorio);
                D._ixvivexAddParametro("@sq_tributoAlvara", SqlDbType.Int, sqTributoAlvara);
                D._ixvivexExecProcedure("dbo.pa_Tipo_alvara");

                GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the row selected by sqTipoalvara and nuCnpj, with no transaction, then logs
        /// Deletar.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@sq_tipoalvara", SqlDbType.Int, sqTipoalvara);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexExecProcedure("dbo.pe_Tipo_alvara");

                GravarLogEvento(Evento.Deletar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes every listed item in one transaction. Each item's two key fields are copied into
        /// this instance, so afterwards it carries the last item's keys.
        /// </summary>
        public void Excluir(List<TipoAlvara> ListTipoAlvara)
        {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                D.IniciarTransacao();
                for (int i = 0; i < ListTipoAlvara.Count; i++)
                {
                    D.Parametros.Clear();
                    this.sqTipoalvara = ListTipoAlvara[i].SqTipoalvara;
                    this.nuCnpj = ListTipoAlvara[i].NuCnpj;
                    D._ixvivexAddParametro("@sq_tipoalvara", SqlDbType.Int, sqTipoalvara);
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexExecProcedure("dbo.pe_Tipo_alvara");

                    GravarLogEvento(Evento.Deletar);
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

        #region Métodos Estáticos

        /// <summary>
        /// An empty hashtable returns false without creating a clsAcessoDados or calling the
        /// database. There is no try here, so database exceptions reach the caller with their
        /// original type.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool ret = false;
            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // The procedure's return code is read through a Bit parameter of direction
                // ReturnValue.
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Tipo_alvara_Existe");

                // Only a value whose text is exactly "1" counts as found. A return of 0 gives "0",
                // which is false.
                ret = D.Parametros["ReturnValue"].Value.ToString() == "1";
            }
            return ret;
        } // Existe

        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataTable("dbo.pc_Tipo_alvara");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same query as the single-argument overload, plus one "@"-prefixed text parameter per
        /// hashtable entry to narrow the result. A null hashtable throws, and that is rethrown.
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
                return D._ixvivexGetDataTable("dbo.pc_Tipo_alvara");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        } // consultar

        /// <summary>
        /// Returns whatever reader _ixvivexGetDataReader produces. This method closes nothing, so
        /// disposing the reader is left to the caller.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataReader("dbo.pc_Tipo_alvara");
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
                return D._ixvivexGetDataReader("dbo.pc_Tipo_alvara");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        } // consultar

        #endregion

        #endregion
    }
}
