/*
 * Stores and queries ParametrosRestosApagar rows through stored procedures called via
 * clsAcessoDados; each row is keyed by CNPJ, year, expense item and a type code and carries five
 * floating-point amounts. Instance methods work on the object's fields. They provide single-row
 * insert, update and delete, plus list-based insert and delete that load each list item into those
 * fields first. A table import first runs the delete procedure for one CNPJ and year, then inserts
 * rows straight from a DataTable. Static methods build '@'-prefixed parameters from search text or
 * Hashtable entries, and each catch block rethrows a plain Exception holding only the original
 * message.
 */
using System;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using System.Data;
using System.Collections;

namespace _ixvivex.ContabilisBusinessRules
{
    public class ParametrosRestosApagar
    {
        string[] keysName = { "nu_cnpj", "dt_ano", "cd_itemDespesa", "tp_restosAPagar" };

        /// <summary>
        /// Optional caller-supplied data-access object; when it is null, each write method builds
        /// its own. Inserir and Excluir with a list call FecharConexao on it in their finally
        /// blocks, even when the caller supplied it. IncluirParametrosRestos never uses it.
        /// </summary>
        clsAcessoDados acessoDados = null;

        /// <summary>
        /// Only the single-row Inserir raises these, after IniciarTransacao and with the same
        /// clsAcessoDados, so handlers can issue commands on that object. The list overload raises
        /// neither.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, ParametrosRestosApagar p);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, ParametrosRestosApagar p);

        public _ixvivex.Dados.clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { this.acessoDados = value; }
        }

        private string nuCnpj = null;
        private string dtAno = null;
        private string cdItemdespesa = null;
        private string tpRestosapagar = null;
        private double? vlAnosanteriores = null;
        private double? vlAnoanterior = null;
        private double? vlLiquidado = null;
        private double? vlPago = null;
        private double? vlCancelado = null;

        /// <summary>
        /// The four PrimaryKey properties are exactly the fields Excluir sends to
        /// pe_Parametros_restos_apagar. Their setters turn null or empty input into null and trim
        /// anything else, so "  " becomes "" rather than null.
        /// </summary>
        [PrimaryKey()]
        public string NuCnpj
        {
            get { return nuCnpj; }
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        [PrimaryKey()]
        public string DtAno
        {
            get { return dtAno; }
            set { dtAno = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        [PrimaryKey()]
        public string CdItemdespesa
        {
            get { return cdItemdespesa; }
            set { cdItemdespesa = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        [PrimaryKey()]
        public string TpRestosapagar
        {
            get { return tpRestosapagar; }
            set { tpRestosapagar = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// The five amounts are nullable and stored as given, with no rounding or range check; a
        /// null amount is still passed as a parameter value.
        /// </summary>
        public double? VlAnosanteriores
        {
            get { return vlAnosanteriores; }
            set { vlAnosanteriores = value; }
        }

        public double? VlAnoanterior
        {
            get { return vlAnoanterior; }
            set { vlAnoanterior = value; }
        }

        public double? VlLiquidado
        {
            get { return vlLiquidado; }
            set { vlLiquidado = value; }
        }

        public double? VlPago
        {
            get { return vlPago; }
            set { vlPago = value; }
        }

        public double? VlCancelado
        {
            get { return vlCancelado; }
            set { vlCancelado = value; }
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
        /// Inserts the current fields as one row: AntesDeInserir runs first, then the parameter
        /// list is cleared so nothing a handler added reaches the insert. Then come
        /// pi_Parametros_restos_apagar, DepoisDeInserir and FinalizarTransacao, and only then the
        /// log entry. tpRestosapagar goes as SqlDbType.Char while the other keys go as VarChar.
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
                dados._ixvivexAddParametro("@cd_itemdespesa", SqlDbType.VarChar, cdItemdespesa);
                dados._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, tpRestosapagar);
                dados._ixvivexAddParametro("@vl_anosanteriores", SqlDbType.Float, vlAnosanteriores);
                dados._ixvivexAddParametro("@vl_anoanterior", SqlDbType.Float, vlAnoanterior);
                dados._ixvivexAddParametro("@vl_liquidado", SqlDbType.Float, vlLiquidado);
                dados._ixvivexAddParametro("@vl_pago", SqlDbType.Float, vlPago);
                dados._ixvivexAddParametro("@vl_cancelado", SqlDbType.Float, vlCancelado);
                dados._ixvivexExecProcedure("dbo.pi_Parametros_restos_apagar");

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

        public void Inserir(System.Collections.Generic.List<ParametrosRestosApagar> ListParametrosRestosApagar, Hashtable keysExclusao)
        {
            clsAcessoDados dados = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                dados.IniciarTransacao();

                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                        dados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());

                    dados._ixvivexExecProcedure("dbo.pe_Parametros_restos_apagar");
                }

                for (int i = 0; i < ListParametrosRestosApagar.Count; i++)
                {
                    dados.Parametros.Clear();

                    // All nine fields are assigned directly rather than through the setters, so
                    // the item's values are used as its getters return them; after the loop this
                    // object holds the last item's values.
                    this.nuCnpj = ListParametrosRestosApagar[i].NuCnpj;
                    this.dtAno = ListParametrosRestosApagar[i].DtAno;
                    this.cdItemdespesa = ListParametrosRestosApagar[i].CdItemdespesa;
                    this.tpRestosapagar = ListParametrosRestosApagar[i].TpRestosapagar;
                    this.vlAnosanteriores = ListParametrosRestosApagar[i].VlAnosanteriores;
                    this.vlAnoanterior = ListParametrosRestosApagar[i].VlAnoanterior;
                    this.vlLiquidado = ListParametrosRestosApagar[i].VlLiquidado;
                    this.vlPago = ListParametrosRestosApagar[i].VlPago;
                    this.vlCancelado = ListParametrosRestosApagar[i].VlCancelado;

                    dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    dados._ixvivexAddParametro("@cd_itemdespesa", SqlDbType.VarChar, cdItemdespesa);
                    dados._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, tpRestosapagar);
                    dados._ixvivexAddParametro("@vl_anosanteriores", SqlDbType.Float, vlAnosanteriores);
                    dados._ixvivexAddParametro("@vl_anoanterior", SqlDbType.Float, vlAnoanterior);
                    dados._ixvivexAddParametro("@vl_liquidado", SqlDbType.Float, vlLiquidado);
                    dados._ixvivexAddParametro("@vl_pago", SqlDbType.Float, vlPago);
                    dados._ixvivexAddParametro("@vl_cancelado", SqlDbType.Float, vlCancelado);

                    dados._ixvivexExecProcedure("dbo.pi_Parametros_restos_apagar");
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
        /// Sends all nine fields to pa_Parametros_restos_apagar. Unlike Inserir, it opens no
        /// transaction, does not clear the parameter list first and does not close the connection.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados dados = acessoDados != null ? acessoDados : new clsAcessoDados();

                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                dados._ixvivexAddParametro("@cd_itemdespesa", SqlDbType.VarChar, cdItemdespesa);
                dados._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, tpRestosapagar);
                dados._ixvivexAddParametro("@vl_anosanteriores", SqlDbType.Float, vlAnosanteriores);
                dados._ixvivexAddParametro("@vl_anoanterior", SqlDbType.Float, vlAnoanterior);
                dados._ixvivexAddParametro("@vl_liquidado", SqlDbType.Float, vlLiquidado);
                dados._ixvivexAddParametro("@vl_pago", SqlDbType.Float, vlPago);
                dados._ixvivexAddParametro("@vl_cancelado", SqlDbType.Float, vlCancelado);
                dados._ixvivexExecProcedure("dbo.pa_Parametros_restos_apagar");

                GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception ex)
            { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// Sends only the four key fields to pe_Parametros_restos_apagar, outside any transaction;
        /// none of the five amounts is passed.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados dados = acessoDados != null ? acessoDados : new clsAcessoDados();
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                dados._ixvivexAddParametro("@cd_itemdespesa", SqlDbType.VarChar, cdItemdespesa);
                dados._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, tpRestosapagar);
                dados._ixvivexExecProcedure("dbo.pe_Parametros_restos_apagar");

                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// Runs pe_Parametros_restos_apagar once per item inside one transaction. Before each call
        /// and its log entry, it clears the parameters and loads the item's four keys into this
        /// object. The amount fields keep their earlier values, and an empty list only opens and
        /// finalizes the transaction.
        /// </summary>
        public void Excluir(System.Collections.Generic.List<ParametrosRestosApagar> ListParametrosRestosApagar)
        {
            clsAcessoDados dados = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                dados.IniciarTransacao();

                for (int i = 0; i < ListParametrosRestosApagar.Count; i++)
                {
                    dados.Parametros.Clear();

                    this.nuCnpj = ListParametrosRestosApagar[i].NuCnpj;
                    this.dtAno = ListParametrosRestosApagar[i].DtAno;
                    this.cdItemdespesa = ListParametrosRestosApagar[i].CdItemdespesa;
                    this.tpRestosapagar = ListParametrosRestosApagar[i].TpRestosapagar;

                    dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    dados._ixvivexAddParametro("@cd_itemdespesa", SqlDbType.VarChar, cdItemdespesa);
                    dados._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, tpRestosapagar);

                    dados._ixvivexExecProcedure("dbo.pe_Parametros_restos_apagar");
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
                dados._ixvivexExecProcedure("dbo.pc_Parametros_restos_apagar_Existe");
                retValue = (dados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
            }
            return retValue;
        }

        /// <summary>
        /// Returns the rows of pc_Parametros_restos_apagar for the search text as a DataTable; the
        /// keyed overload below adds the Hashtable entries as extra parameters to the same
        /// procedure.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();

                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return dados._ixvivexGetDataTable("dbo.pc_Parametros_restos_apagar");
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
                return dados._ixvivexGetDataTable("dbo.pc_Parametros_restos_apagar");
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
                return dados._ixvivexGetDataReader("dbo.pc_Parametros_restos_apagar");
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
                return dados._ixvivexGetDataReader("dbo.pc_Parametros_restos_apagar");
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
                return dados._ixvivexGetDataTable("dbo.pd_ConsParametros_restosAPagar");
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// Set NuCnpj and DtAno before calling. Inside one transaction, pe_Parametros_restos_apagar
        /// first runs with only those two keys, then every row of registros goes to
        /// pi_Parametros_restos_apagar under the same CNPJ and year. It always opens its own
        /// clsAcessoDados and ignores AcessoDados.
        /// </summary>
        public void IncluirParametrosRestos(DataTable registros)
        {
            clsAcessoDados dados = new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                dados.IniciarTransacao();

                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                dados._ixvivexExecProcedure("dbo.pe_Parametros_restos_apagar");

                for (int i = 0; i < registros.Rows.Count; i++)
                {
                    dados.Parametros.Clear();

                    // Row values go straight to the parameters as objects, so a DBNull amount is
                    // passed as-is instead of being parsed. This object's item, type and amount
                    // fields are left untouched by the loop.
                    dados._ixvivexAddParametro("@cd_itemdespesa", SqlDbType.VarChar, registros.Rows[i]["cd_itemdespesa"]);
                    dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    // tp_restosapagar is read as an integer: 1 maps to "1" and any other integer,
                    // such as 0 or 3, maps to "2". Text that is not an integer, including a
                    // DBNull's empty text, makes int.Parse throw, so FinalizarTransacao is skipped
                    // and the caller gets the wrapped exception.
                    dados._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, int.Parse(registros.Rows[i]["tp_restosapagar"].ToString()) == 1 ? "1" : "2");
                    dados._ixvivexAddParametro("@vl_anosanteriores", SqlDbType.Float, registros.Rows[i]["vl_anosanteriores"]);
                    dados._ixvivexAddParametro("@vl_anoanterior", SqlDbType.Float, registros.Rows[i]["vl_anoanterior"]);
                    dados._ixvivexAddParametro("@vl_liquidado", SqlDbType.Float, registros.Rows[i]["vl_liquidado"]);
                    dados._ixvivexAddParametro("@vl_pago", SqlDbType.Float, registros.Rows[i]["vl_pago"]);
                    dados._ixvivexAddParametro("@vl_cancelado", SqlDbType.Float, registros.Rows[i]["vl_cancelado"]);

                    // This loop calls GravarLogEvento nowhere, so the import writes no per-row log
                    // entries.
                    dados._ixvivexExecProcedure("dbo.pi_Parametros_restos_apagar");
                }

                dados.FinalizarTransacao();
            }
            catch (Exception ex)
            { throw new Exception(ex.Message); }
            finally { dados.FecharConexao(); }
        }
    }
}
