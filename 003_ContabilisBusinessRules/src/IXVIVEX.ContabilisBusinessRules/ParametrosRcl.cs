/*
 * Stores and queries ParametrosRcl rows through stored procedures called via clsAcessoDados; each
 * row is keyed by CNPJ, year, revenue item and month and carries one floating-point value.
 * Instance methods work on the object's own fields. They provide single-row insert, update and
 * delete, plus list-based insert and delete that copy each list item into those fields before
 * calling the procedure. A table import first runs the delete procedure for one CNPJ and year.
 * Static methods build '@'-prefixed parameters from search text or Hashtable entries, every write
 * logs an event through Log with the current object, and each catch block rethrows a plain
 * Exception holding only the original message.
 */
using System;
using System.Collections.Generic;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using System.Data;
using System.Collections;

namespace _ixvivex.ContabilisBusinessRules
{
    public class ParametrosRcl
    {
        string[] keysName = { "nu_cnpj", "dt_ano", "cd_itemReceita", "dt_mes" };

        /// <summary>
        /// Optional caller-supplied data-access object; when it is null, each write method builds
        /// its own. Inserir and Excluir with a list call FecharConexao on it in their finally
        /// blocks, even when the caller supplied it. IncluirParametrosRCL never uses it.
        /// </summary>
        clsAcessoDados acessoDados = null;

        /// <summary>
        /// Only the single-row Inserir raises these, after IniciarTransacao and with the same
        /// clsAcessoDados, so handlers can issue commands on that object. The list overload raises
        /// neither.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, ParametrosRcl p);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, ParametrosRcl p);

        public _ixvivex.Dados.clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { this.acessoDados = value; }
        }

        private string nuCnpj = null;
        private string dtAno = null;
        private string cdItemreceita = null;
        private string dtMes = null;
        private double? vlRcl = null;

        /// <summary>
        /// The four key setters turn null or empty input into null and trim anything else, so "  "
        /// becomes "" rather than null.
        /// </summary>
        public string NuCnpj
        {
            get { return nuCnpj; }
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string DtAno
        {
            get { return dtAno; }
            set { dtAno = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string CdItemreceita
        {
            get { return cdItemreceita; }
            set { cdItemreceita = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string DtMes
        {
            get { return dtMes; }
            set { dtMes = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public double? VlRcl
        {
            get { return vlRcl; }
            set { vlRcl = value; }
        }

        /// <summary>
        /// Log receives the whole object, so it records whatever field values the object holds at
        /// that moment. The list methods load each item into the fields first, so each log entry
        /// reflects that item.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        /// <summary>
        /// Inserts the current field values as one row. AntesDeInserir runs first. The parameter
        /// list is then cleared, which discards anything a handler left on dados. Next come
        /// pi_Parametros_rcl, DepoisDeInserir and FinalizarTransacao, and only then the log entry.
        /// The connection is closed on success and on failure.
        /// </summary>
        public void Inserir()
        {
            clsAcessoDados dados = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                dados.IniciarTransacao();

                if (AntesDeInserir != null)
                    AntesDeInserir(dados, this);

                dados.Parametros.Clear();
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                dados._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, cdItemreceita);
                dados._ixvivexAddParametro("@dt_mes", SqlDbType.VarChar, dtMes);
                dados._ixvivexAddParametro("@vl_rcl", SqlDbType.Float, vlRcl);
                dados._ixvivexExecProcedure("dbo.pi_Parametros_rcl");

                if (DepoisDeInserir != null)
                    DepoisDeInserir(dados, this);

                dados.FinalizarTransacao();

                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception ex)
            { throw new Exception(ex.Message); }
            finally
            { dados.FecharConexao(); }
       
        }

        public void Inserir(List<ParametrosRcl> ListParametrosRcl, Hashtable keysExclusao)
        {
            clsAcessoDados dados = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                dados.IniciarTransacao();

                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                        dados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    dados._ixvivexExecProcedure("dbo.pe_Parametros_rcl");
                }


                for (int i = 0; i < ListParametrosRcl.Count; i++)
                {
                    dados.Parametros.Clear();

                    // Fields are assigned directly rather than through the setters, so the item's
                    // values are used as its getters return them; after the loop this object holds
                    // the last item's values.
                    this.nuCnpj = ListParametrosRcl[i].NuCnpj;
                    this.dtAno = ListParametrosRcl[i].DtAno;
                    this.cdItemreceita = ListParametrosRcl[i].CdItemreceita;
                    this.dtMes = ListParametrosRcl[i].DtMes;
                    this.vlRcl = ListParametrosRcl[i].VlRcl;

                    dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    dados._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, cdItemreceita);
                    dados._ixvivexAddParametro("@dt_mes", SqlDbType.VarChar, dtMes);
                    dados._ixvivexAddParametro("@vl_rcl", SqlDbType.Float, vlRcl);

                    dados._ixvivexExecProcedure("dbo.pi_Parametros_rcl");
                    GravarLogEvento(Evento.Inserir);
                }
                
                dados.FinalizarTransacao();
            }
            catch (Exception ex)
            { throw new Exception(ex.Message); }
            finally
            { dados.FecharConexao(); }

        }

        /// <summary>
        /// Sends all five fields to pa_Parametros_rcl. Unlike Inserir, it opens no transaction,
        /// does not clear the parameter list first and does not close the connection.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados dados = acessoDados != null ? acessoDados : new clsAcessoDados();

                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                dados._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, cdItemreceita);
                dados._ixvivexAddParametro("@dt_mes", SqlDbType.VarChar, dtMes);
                dados._ixvivexAddParametro("@vl_rcl", SqlDbType.Float, vlRcl);
                dados._ixvivexExecProcedure("dbo.pa_Parametros_rcl");

                GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception ex)
            { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// Sends only the four key fields to pe_Parametros_rcl, outside any transaction; vlRcl
        /// plays no part.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados dados = acessoDados != null ? acessoDados : new clsAcessoDados();
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                dados._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, cdItemreceita);
                dados._ixvivexAddParametro("@dt_mes", SqlDbType.VarChar, dtMes);
                dados._ixvivexExecProcedure("dbo.pe_Parametros_rcl");

                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// Runs pe_Parametros_rcl once per item inside one transaction, clearing parameters and
        /// loading the item's keys into this object before each call and its log entry. An empty
        /// list only opens and finalizes the transaction.
        /// </summary>
        public void Excluir(List<ParametrosRcl> ListParametrosRcl)
        {
            clsAcessoDados dados = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                dados.IniciarTransacao();

                for (int i = 0; i < ListParametrosRcl.Count; i++)
                {
                    dados.Parametros.Clear();

                    this.nuCnpj = ListParametrosRcl[i].NuCnpj;
                    this.dtAno = ListParametrosRcl[i].DtAno;
                    this.cdItemreceita = ListParametrosRcl[i].CdItemreceita;
                    this.dtMes = ListParametrosRcl[i].DtMes;

                    dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    dados._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, cdItemreceita);
                    dados._ixvivexAddParametro("@dt_mes", SqlDbType.VarChar, dtMes);

                    dados._ixvivexExecProcedure("dbo.pe_Parametros_rcl");
                    GravarLogEvento(Evento.Excluir);
                }
                dados.FinalizarTransacao();
            }
            catch (Exception ex)
            { throw new Exception(ex.Message); }
            finally
            { dados.FecharConexao(); }
        }

        /// <summary>
        /// Returns false without touching the database when keys is empty. Otherwise each entry
        /// becomes an '@'-prefixed string parameter, a ReturnValue parameter is added, and the
        /// result is true only when that parameter's value reads "1" as text. There is no catch
        /// here, so errors reach the caller unwrapped.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool retValue = false;
            if (keys.Count > 0)
            {
                clsAcessoDados dados = new clsAcessoDados();
                foreach (object key in keys.Keys)
                    dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                dados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                dados._ixvivexExecProcedure("dbo.pc_Parametros_rcl_Existe");
                retValue = (dados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
            }
            return retValue;
        }

        /// <summary>
        /// Returns the rows of pc_Parametros_rcl for the search text as a DataTable; the keyed
        /// overload below adds the Hashtable entries as extra parameters to the same procedure.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();

                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return dados._ixvivexGetDataTable("dbo.pc_Parametros_rcl");
            }
            catch (Exception ex)
            { throw new Exception(ex.Message); }
        }

        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();

                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                    dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                return dados._ixvivexGetDataTable("dbo.pc_Parametros_rcl");
            }
            catch (Exception ex)
            { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// Same call as Consultar, but it returns the SqlDataReader itself, which the caller has to
        /// close.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();

                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return dados._ixvivexGetDataReader("dbo.pc_Parametros_rcl");
            }
            catch (Exception ex)
            { throw new Exception(ex.Message); }
        }

        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();

                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                    dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                return dados._ixvivexGetDataReader("dbo.pc_Parametros_rcl");
            }
            catch (Exception ex)
            { throw new Exception(ex.Message); }
        }

        public static DataTable ConsultarCompleto(Hashtable keys)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                return dados._ixvivexGetDataTable("dbo.pd_ConsParametros_rcl");
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// Set NuCnpj and DtAno before calling. Inside one transaction, pe_Parametros_rcl first
        /// runs with only those two keys, then each row of registros goes to pi_Parametros_rcl with
        /// the same CNPJ and year. It always opens its own clsAcessoDados and ignores AcessoDados.
        /// </summary>
        public void IncluirParametrosRCL(DataTable registros)
        {
            clsAcessoDados dados = new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                dados.IniciarTransacao();

                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                dados._ixvivexExecProcedure("dbo.pe_Parametros_rcl");

                for (int i = 0; i < registros.Rows.Count; i++)
                {
                    dados.Parametros.Clear();

                    dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    // Row values overwrite the item, month and value fields, so each Atualizar log
                    // entry shows that row and the object keeps the last row afterwards. A DBNull
                    // vl_rcl gives empty text, Double.Parse throws and FinalizarTransacao is
                    // skipped. Parse uses the current culture, so "1.5" reads as 1.5 only where
                    // '.' is the decimal separator.
                    cdItemreceita = registros.Rows[i]["cd_itemreceita"].ToString();
                    dtMes = registros.Rows[i]["dt_mes"].ToString();
                    vlRcl = Double.Parse(registros.Rows[i]["vl_rcl"].ToString());
                    dados._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, cdItemreceita);
                    dados._ixvivexAddParametro("@dt_mes", SqlDbType.VarChar, dtMes);
                    dados._ixvivexAddParametro("@vl_rcl", SqlDbType.Float, vlRcl);

                    dados._ixvivexExecProcedure("dbo.pi_Parametros_rcl");
                    GravarLogEvento(Evento.Atualizar);
                }

                dados.FinalizarTransacao();
            }
            catch (Exception ex)
            { throw new Exception(ex.Message); }
            finally { dados.FecharConexao(); }
        }
    }
}
