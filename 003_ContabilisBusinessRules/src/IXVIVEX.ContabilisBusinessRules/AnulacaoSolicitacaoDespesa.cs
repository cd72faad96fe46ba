/*
 * Persists expense-request annulment records through SQL Server stored procedures, keyed by CNPJ,
 * year and a sequence number. Instance methods insert, update and delete using this object's
 * fields. Static methods query or test existence, taking parameter names and values from a
 * Hashtable. Write paths use the clsAcessoDados in AcessoDados or create one, and the multi-step
 * paths run inside IniciarTransacao/FinalizarTransacao and close the connection in finally. The
 * bulk methods copy each list item into this object before calling the procedure, so afterwards it
 * holds the last item's values.
 */
using System;
using System.Collections.Generic;
using _ixvivex.Dados;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dominus;
using System.Collections;

namespace _ixvivex.ContabilisBusinessRules {
    #region AnulacaoSolicitacaoDespesa
    public class AnulacaoSolicitacaoDespesa {
        private clsAcessoDados acessoDados = null;
        private string nuCnpj = null;
        private string dtAno = null;
        private int sqAnulacao = new int();
        private Nullable<int> nuProcesso;
        private Nullable<int> cdSolicitacao;
        private Nullable<DateTime> dtAnulacao;
        private Nullable<double> vlAnulacao;
        private string dsMotivo = null;
        private string dtAnomes = null;
        /// <summary>
        /// Both events receive the open clsAcessoDados, so handlers can run their own commands
        /// inside the same transaction as the insert.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, AnulacaoSolicitacaoDespesa anulacao);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, AnulacaoSolicitacaoDespesa anulacao);
        public event AntesDeInserirEventHandler AntesDeInserir;
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        public enum TipoCosulta { SIMPLES = 1, COMPLETA = 2 };
        private string[] keysName = new string[] { "nu_cnpj", "dt_ano", "sq_anulacao" };
        public clsAcessoDados AcessoDados { get { return acessoDados; } set { acessoDados = value; } }
        /// <summary>
        /// The string setters on this and the following properties trim the value and store null
        /// for null or empty input. Whitespace-only input becomes an empty string, not null: "  12
        /// " gives "12", while "   " gives "".
        /// </summary>
        [PrimaryKey]
        public string NuCnpj { get { return nuCnpj; } set { nuCnpj = (String.IsNullOrEmpty(value)) ? null : value.Trim(); } }
        [PrimaryKey]
        public string DtAno { get { return dtAno; } set { dtAno = (String.IsNullOrEmpty(value)) ? null : value.Trim(); } }
        [PrimaryKey]
        public int SqAnulacao { get { return sqAnulacao; } set { sqAnulacao = value; } }
        public Nullable<int> NuProcesso { get { return nuProcesso; } set { nuProcesso = value; } }
        public Nullable<int> CdSolicitacao { get { return cdSolicitacao; } set { cdSolicitacao = value; } }
        public Nullable<DateTime> DtAnulacao { get { return dtAnulacao; } set { dtAnulacao = value; } }
        public Nullable<double> VlAnulacao { get { return vlAnulacao; } set { vlAnulacao = value; } }
        public string DsMotivo { get { return dsMotivo; } set { dsMotivo = (String.IsNullOrEmpty(value)) ? null : value.Trim(); } }
        public string DtAnomes { get { return dtAnomes; } set { dtAnomes = (String.IsNullOrEmpty(value)) ? null : value.Trim(); } }
        /// <summary>
        /// Log is built from this object, so each entry reflects the field values at the moment of
        /// the call.
        /// </summary>
        private void GravarLogEvento(Evento evento) { Log log = new Log(this); log.Gravar(evento); }
        public void Inserir() {
            // When AcessoDados is set, that shared instance is used, and the finally block closes
            // its connection as well.
            clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            // Any failure is rethrown as a plain Exception carrying only the original message, so
            // callers cannot catch it by its specific type.
            try {
                D.IniciarTransacao();
                // The handler runs inside the transaction before the parameter list is cleared, so
                // any parameters it leaves on D do not reach the insert.
                if (AntesDeInserir != null) AntesDeInserir(D, this);
                D.Parametros.Clear();
                // Output parameter of size 4 (an int) through which the procedure returns the new
                // sequence number.
                D._ixvivexAddParametro("@sq_anulacao", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_anulacao"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@nu_processo", SqlDbType.Int, nuProcesso);
                D._ixvivexAddParametro("@cd_solicitacao", SqlDbType.Int, cdSolicitacao);
                D._ixvivexAddParametro("@dt_anulacao", SqlDbType.DateTime, dtAnulacao);
                D._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, vlAnulacao);
                D._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                D._ixvivexExecProcedure("dbo.pi_Anulacao_solicitacao_despesa");
                // The key is stored before DepoisDeInserir fires, so handlers see the generated
                // SqAnulacao.
                sqAnulacao = Convert.ToInt32(D.Parametros["@sq_anulacao"].Value.ToString());
                if (DepoisDeInserir != null) DepoisDeInserir(D, this);
                D.FinalizarTransacao();
                // The log is written after the commit, so a logging failure still raises an
                // exception even though the row is already saved.
                GravarLogEvento(Evento.INSERIR);
            } catch (Exception e) { throw new Exception(e.Message); } finally { D.FecharConexao(); }
        }
        /// <summary>
        /// keysExclusao must not be null. When it has entries, matching rows are deleted first, and
        /// then every list item is inserted, all in one transaction. AntesDeInserir and
        /// DepoisDeInserir are not raised here.
        /// </summary>
        public void Inserir(List<AnulacaoSolicitacaoDespesa> ListAnulacaoSolicitacaoDespesa, Hashtable keysExclusao) {
            clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try {
                D.IniciarTransacao();
                if (keysExclusao.Count > 0) {
                    foreach (var key in keysExclusao.Keys) {
                        // Each key becomes a parameter name with an "@" prefix, and each value is
                        // sent as its string form. For example, key nu_cnpj becomes @nu_cnpj.
                        D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    D._ixvivexExecProcedure("dbo.pe_Anulacao_solicitacao_despesa");
                }
                for (int i = 0; i < ListAnulacaoSolicitacaoDespesa.Count; i++) {
                    // Clearing on each pass drops the deletion parameters and the previous item's
                    // output parameter before the next insert.
                    D.Parametros.Clear();
                    // Copying the item into this object lets GravarLogEvento log that item's
                    // values.
                    this.nuCnpj = ListAnulacaoSolicitacaoDespesa[i].NuCnpj;
                    this.dtAno = ListAnulacaoSolicitacaoDespesa[i].DtAno;
                    this.nuProcesso = ListAnulacaoSolicitacaoDespesa[i].NuProcesso;
                    this.cdSolicitacao = ListAnulacaoSolicitacaoDespesa[i].CdSolicitacao;
                    this.dtAnulacao = ListAnulacaoSolicitacaoDespesa[i].DtAnulacao;
                    this.vlAnulacao = ListAnulacaoSolicitacaoDespesa[i].VlAnulacao;
                    this.dsMotivo = ListAnulacaoSolicitacaoDespesa[i].DsMotivo;
                    this.dtAnomes = ListAnulacaoSolicitacaoDespesa[i].DtAnomes;
                    D._ixvivexAddParametro("@sq_anulacao", SqlDbType.Int, ParameterDirection.Output);
                    D.Parametros["@sq_anulacao"].Size = 4;
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    D._ixvivexAddParametro("@nu_processo", SqlDbType.Int, nuProcesso);
                    D._ixvivexAddParametro("@cd_solicitacao", SqlDbType.Int, cdSolicitacao);
                    D._ixvivexAddParametro("@dt_anulacao", SqlDbType.DateTime, dtAnulacao);
                    D._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, vlAnulacao);
                    D._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
                    D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                    D._ixvivexExecProcedure("dbo.pi_Anulacao_solicitacao_despesa");
                    sqAnulacao = Convert.ToInt32(D.Parametros["@sq_anulacao"].Value.ToString());
                    // The generated key is written back into the caller's list item.
                    ListAnulacaoSolicitacaoDespesa[i].SqAnulacao = sqAnulacao;
                    // Logging happens per item inside the open transaction, before
                    // FinalizarTransacao.
                    GravarLogEvento(Evento.INSERIR);
                }
                D.FinalizarTransacao();
            } catch (Exception e) { throw new Exception(e.Message); } finally { D.FecharConexao(); }
        }
        /// <summary>
        /// Sends the full key plus every field to the update procedure. It opens no transaction,
        /// does not clear Parametros first, and has no finally that closes the connection.
        /// </summary>
        public void Atualizar() {
            try {
                clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_anulacao", SqlDbType.Int, sqAnulacao);
                D._ixvivexAddParametro("@nu_processo", SqlDbType.Int, nuProcesso);
                D._ixvivexAddParametro("@cd_solicitacao", SqlDbType.Int, cdSolicitacao);
                D._ixvivexAddParametro("@dt_anulacao", SqlDbType.DateTime, dtAnulacao);
                D._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, vlAnulacao);
                D._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                D._ixvivexExecProcedure("dbo.pa_Anulacao_solicitacao_despesa");
                GravarLogEvento(Evento.ALTERAR);
            } catch (Exception e) { throw new Exception(e.Message); }
        }
        /// <summary>
        /// Deletes the single row identified by NuCnpj, DtAno and SqAnulacao.
        /// </summary>
        public void Excluir() {
            try {
                clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_anulacao", SqlDbType.Int, sqAnulacao);
                D._ixvivexExecProcedure("dbo.pe_Anulacao_solicitacao_despesa");
                GravarLogEvento(Evento.EXCLUIR);
            } catch (Exception e) { throw new Exception(e.Message); }
        }
        /// <summary>
        /// Deletes every listed row in one transaction. Only the three key fields are copied into
        /// this object, so its other fields keep earlier values, and the log entries carry those
        /// values.
        /// </summary>
        public void Excluir(List<AnulacaoSolicitacaoDespesa> ListAnulacaoSolicitacaoDespesa) {
            clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try {
                D.IniciarTransacao();
                for (int i = 0; i < ListAnulacaoSolicitacaoDespesa.Count; i++) {
                    D.Parametros.Clear();
                    this.nuCnpj = ListAnulacaoSolicitacaoDespesa[i].NuCnpj;
                    this.dtAno = ListAnulacaoSolicitacaoDespesa[i].DtAno;
                    this.sqAnulacao = ListAnulacaoSolicitacaoDespesa[i].SqAnulacao;
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    D._ixvivexAddParametro("@sq_anulacao", SqlDbType.Int, sqAnulacao);
                    D._ixvivexExecProcedure("dbo.pe_Anulacao_solicitacao_despesa");
                    GravarLogEvento(Evento.EXCLUIR);
                }
                D.FinalizarTransacao();
            } catch (Exception e) { throw new Exception(e.Message); } finally { D.FecharConexao(); }
        }
        /// <summary>
        /// Returns false without touching the database when keys is empty. Otherwise it uses a
        /// fresh clsAcessoDados with no transaction.
        /// </summary>
        public static bool Existe(Hashtable keys) {
            bool retorno = false;
            if (keys.Count > 0) {
                clsAcessoDados D = new clsAcessoDados();
                foreach (var key in keys.Keys) {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Anulacao_solicitacao_despesa_Existe");
                // The result is true only when the return value's string form is exactly "1".
                retorno = D.Parametros["ReturnValue"].Value.ToString() == "1";
            }
            return retorno;
        }
        public static DataTable Consultar(string busca) {
            try {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataTable("dbo.pc_Anulacao_solicitacao_despesa");
            } catch (Exception e) { throw new Exception(e.Message); }
        }
        /// <summary>
        /// Same procedure as above, with each Hashtable entry added as an extra "@"-prefixed string
        /// parameter.
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys) {
            try {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (var key in keys.Keys) {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pc_Anulacao_solicitacao_despesa");
            } catch (Exception e) { throw new Exception(e.Message); }
        }
        /// <summary>
        /// Returns the reader from the query procedure instead of loading a DataTable.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca) {
            try {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataReader("dbo.pc_Anulacao_solicitacao_despesa");
            } catch (Exception e) { throw new Exception(e.Message); }
        }
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys) {
            try {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (var key in keys.Keys) {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return D._ixvivexGetDataReader("dbo.pc_Anulacao_solicitacao_despesa");
            } catch (Exception e) { throw new Exception(e.Message); }
        }

        /// <summary>
        /// Uses a separate query procedure; its parameters are built the same way as in
        /// Consultar(busca, keys).
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys) {
            try {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);                
                foreach (var key in keys.Keys) {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pd_ConsAnulacao_solicitacao_despesa");
            }
            catch (Exception e) { throw new Exception(e.Message); }
        }

        /// <summary>
        /// Works on the caller's clsAcessoDados and clears its Parametros first, so any parameters
        /// staged on it are lost. It neither starts nor ends a transaction. The first value the
        /// procedure returns is parsed as an int.
        /// </summary>
        public static int GerarNumeroProcesso(clsAcessoDados D, string nu_cnpj, string dt_ano) {
            try {
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nu_cnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dt_ano);
                return int.Parse(D._ixvivexGetUnicoRegistro("dbo.pd_geraNumeroProcessoAnulSolicDespesa").ToString());
            } catch (Exception e) { throw new Exception(e.Message); }
        }

        /// <summary>
        /// Deletes by CNPJ, year and CdSolicitacao rather than by SqAnulacao, so every annulment
        /// tied to that request is affected. It always uses a new clsAcessoDados, ignoring
        /// AcessoDados, and writes no log.
        /// </summary>
        public void ExcluirBySD() {

            try {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@cd_solicitacao", SqlDbType.Int, cdSolicitacao);
                D._ixvivexExecProcedure("dbo.pd_excluirAnulacoesSdBySd");
            }
            catch (Exception e) { throw new Exception(e.Message); }
        }


        public bool AlterarProcesso(int nuProcessoNovo) {
            clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            bool flAlterado = false;
            try {
                D.IniciarTransacao();
                if (AntesDeInserir != null) AntesDeInserir(D, this);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                // The procedure's key parameter is named @sq_empenho, and it receives this
                // record's SqAnulacao.
                D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, sqAnulacao);
                D._ixvivexAddParametro("@fl_alterado", SqlDbType.Bit, ParameterDirection.Output);
                D._ixvivexAddParametro("@nu_processoAnterior", SqlDbType.Int, nuProcesso);
                D._ixvivexAddParametro("@nu_processoNovo", SqlDbType.Int, nuProcessoNovo);
                // The fixed string tells the shared procedure which kind of process it is
                // changing.
                D._ixvivexAddParametro("@tp_processo", SqlDbType.VarChar, "AnulacaoSD");
                D._ixvivexExecProcedure("dbo.pd_AlterarProcesso");
                // bool.Parse accepts the "True"/"False" string form of the bit output.
                flAlterado = bool.Parse(D.Parametros["@fl_alterado"].Value.ToString());
                D.FinalizarTransacao();
                GravarLogEvento(Evento.ALTERAR);
            } catch (Exception e) {
                // Unlike the other methods, this rethrows the original exception object, so its
                // type is kept.
                throw e;
            } finally { D.FecharConexao(); }
            return flAlterado;
        }
    }
    #endregion
}
