/*
 * Stores and reads one settings row per nu_cnpj through stored procedures:
 * pi_Parametros_almoxarifado inserts, pa_ updates, pe_ deletes, pc_ queries, and
 * pd_Almoxarifado_AlterarParametros rewrites a subset of the flags. An instance holds one row's
 * values. The write methods turn those fields into typed parameters on a clsAcessoDados, either
 * the one set through AcessoDados or one created for the call. The batch methods reuse the
 * instance as scratch space, copying each list item into its own fields before sending it. The
 * static query methods take no instance and create their own clsAcessoDados.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Ionic.Zip;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Web;

namespace _ixvivex.ContabilisBusinessRules
{
    public class ParametrosAlmoxarifado
    {
        /// <summary>
        /// Holds the name of the key column, matching the nu_cnpj parameter that identifies a row
        /// and the PrimaryKey property NuCnpj.
        /// </summary>
        private string[] keysName = { "nu_cnpj" };
        /// <summary>
        /// Both events receive the same clsAcessoDados the insert uses, so any command a handler
        /// runs on it joins the insert's open transaction. Only the single-row Inserir raises them;
        /// the batch Inserir does not.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, ParametrosAlmoxarifado p);
        public event AntesDeInserirEventHandler AntesDeInserir;
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, ParametrosAlmoxarifado p);
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        /// <summary>
        /// When null, each write method builds its own clsAcessoDados. When set, every write method
        /// runs on this object instead, and so do the handlers of the insert events.
        /// </summary>
        clsAcessoDados acessoDados = null;
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }
        /// <summary>
        /// Bool flags default to false, so a flag that is never set is sent to the procedures as
        /// Bit 0.
        /// </summary>
        private bool flAlertaestoqueminimo;

        public bool FlAlertaestoqueminimo
        {
            get { return flAlertaestoqueminimo; }
            set { flAlertaestoqueminimo = value;}
        }
        private bool flAlertaprodutoavencer;

        public bool FlAlertaprodutoavencer
        {
            get { return flAlertaprodutoavencer; }
            set { flAlertaprodutoavencer = value;}
        }
        private bool flIteminventariozerado;

        public bool FlIteminventariozerado
        {
            get { return flIteminventariozerado; }
            set { flIteminventariozerado = value;}
        }
        /// <summary>
        /// Normalised on set: null or "" becomes null, and anything else is trimmed. For example, "
        /// 12 " is stored as "12", while "   " becomes "" rather than null because only the
        /// untrimmed value is tested.
        /// </summary>
        private string nuCnpj = null;
        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        private bool flUtilizarempenhosemsaldodisponivel;

        public bool FlUtilizarempenhosemsaldodisponivel
        {
            get { return flUtilizarempenhosemsaldodisponivel; }
            set { flUtilizarempenhosemsaldodisponivel = value;}
        }
        private bool flRequisicaofracionada;

        public bool FlRequisicaofracionada
        {
            get { return flRequisicaofracionada; }
            set { flRequisicaofracionada = value;}
        }
        private bool flIntegracaoempenho;

        public bool FlIntegracaoempenho
        {
            get { return flIntegracaoempenho; }
            set { flIntegracaoempenho = value;}
        }
        /// <summary>
        /// Kept as plain text with the same trim and empty-to-null rule as NuCnpj; it is passed as
        /// VarChar without being parsed here.
        /// </summary>
        private string dsJsonadministradores = null;
        public string DsJsonadministradores
        {
            get { return dsJsonadministradores; }
            set { dsJsonadministradores = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        private bool flExibirprodutopossuisaldoestoque;

        public bool FlExibirprodutopossuisaldoestoque
        {
            get { return flExibirprodutopossuisaldoestoque; }
            set { flExibirprodutopossuisaldoestoque = value;}
        }

        /// <summary>
        /// Hands the whole instance to Log with the event kind. In the batch methods the fields at
        /// that moment hold the list item just sent.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        public void Inserir()
        {
            // AbreFecha is used only when no AcessoDados was supplied. The finally block below
            // calls FecharConexao on D in either case.
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.AbreFecha);
            try
            {
                // The transaction opens before AntesDeInserir fires, so the handler, the insert
                // and DepoisDeInserir commit together.
                D.IniciarTransacao();

                if (AntesDeInserir != null)
                    AntesDeInserir(D, this);

                // Clearing here drops any parameters an AntesDeInserir handler left on D, so the
                // insert procedure gets only the nine values below.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@fl_alertaestoqueminimo", System.Data.SqlDbType.Bit, flAlertaestoqueminimo);
                D._ixvivexAddParametro("@fl_alertaprodutoavencer", System.Data.SqlDbType.Bit, flAlertaprodutoavencer);
                D._ixvivexAddParametro("@fl_iteminventariozerado", System.Data.SqlDbType.Bit, flIteminventariozerado);
                D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@fl_utilizarempenhosemsaldodisponivel", System.Data.SqlDbType.Bit, flUtilizarempenhosemsaldodisponivel);
                D._ixvivexAddParametro("@fl_requisicaofracionada", System.Data.SqlDbType.Bit, flRequisicaofracionada);
                D._ixvivexAddParametro("@fl_integracaoempenho", System.Data.SqlDbType.Bit, flIntegracaoempenho);
                D._ixvivexAddParametro("@ds_jsonadministradores", System.Data.SqlDbType.VarChar, dsJsonadministradores);
                D._ixvivexAddParametro("@fl_exibirprodutopossuisaldoestoque", System.Data.SqlDbType.Bit, flExibirprodutopossuisaldoestoque);
                D._ixvivexExecProcedure("dbo.pi_Parametros_almoxarifado");

                // Runs after the row is written but before the commit, so a handler can add
                // dependent work that commits with it.
                if (DepoisDeInserir != null)
                    DepoisDeInserir(D, this);

                D.FinalizarTransacao();

                // The log is written only after FinalizarTransacao returns, so a failed insert
                // produces no Inclusao entry.
                GravarLogEvento(Evento.Inclusao);
            }
            catch (Exception e)
            {
                // Only the message is carried into the new Exception; the original exception type
                // and inner exception are not kept.
                throw new Exception(e.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Replaces rows in one transaction. It first deletes by keysExclusao when that table has
        /// entries, then inserts every list item in order. With an empty list, only the delete
        /// runs. A null keysExclusao fails at Count and is rethrown as a plain Exception.
        /// </summary>
        public void Inserir(List<ParametrosAlmoxarifado> ListParametrosAlmoxarifado, Hashtable keysExclusao)
        {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.AbreFecha);
            try
            {
                D.IniciarTransacao();

                if (keysExclusao.Count > 0)
                {
                    // Each hashtable key becomes a parameter name with "@" in front, and its value
                    // is sent as a string. For example, {"nu_cnpj": "12"} becomes @nu_cnpj = "12".
                    foreach (object key in keysExclusao.Keys)
                        D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    D._ixvivexExecProcedure("dbo.pe_Parametros_almoxarifado");
                }

                for (int i = 0; i < ListParametrosAlmoxarifado.Count; i++)
                {
                    // Clearing at the start of each pass keeps the delete keys and the previous
                    // item's parameters out of this item's insert.
                    D.Parametros.Clear();
                    // The copy overwrites this instance's own fields. After the loop, the instance
                    // holds the last item's values.
                    flAlertaestoqueminimo = ListParametrosAlmoxarifado[i].FlAlertaestoqueminimo;
                    flAlertaprodutoavencer = ListParametrosAlmoxarifado[i].FlAlertaprodutoavencer;
                    flIteminventariozerado = ListParametrosAlmoxarifado[i].FlIteminventariozerado;
                    nuCnpj = ListParametrosAlmoxarifado[i].NuCnpj;
                    flUtilizarempenhosemsaldodisponivel = ListParametrosAlmoxarifado[i].FlUtilizarempenhosemsaldodisponivel;
                    flRequisicaofracionada = ListParametrosAlmoxarifado[i].FlRequisicaofracionada;
                    flIntegracaoempenho = ListParametrosAlmoxarifado[i].FlIntegracaoempenho;
                    dsJsonadministradores = ListParametrosAlmoxarifado[i].DsJsonadministradores;
                    flExibirprodutopossuisaldoestoque = ListParametrosAlmoxarifado[i].FlExibirprodutopossuisaldoestoque;
                    D._ixvivexAddParametro("@fl_alertaestoqueminimo", System.Data.SqlDbType.Bit, flAlertaestoqueminimo);
                    D._ixvivexAddParametro("@fl_alertaprodutoavencer", System.Data.SqlDbType.Bit, flAlertaprodutoavencer);
                    D._ixvivexAddParametro("@fl_iteminventariozerado", System.Data.SqlDbType.Bit, flIteminventariozerado);
                    D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@fl_utilizarempenhosemsaldodisponivel", System.Data.SqlDbType.Bit, flUtilizarempenhosemsaldodisponivel);
                    D._ixvivexAddParametro("@fl_requisicaofracionada", System.Data.SqlDbType.Bit, flRequisicaofracionada);
                    D._ixvivexAddParametro("@fl_integracaoempenho", System.Data.SqlDbType.Bit, flIntegracaoempenho);
                    D._ixvivexAddParametro("@ds_jsonadministradores", System.Data.SqlDbType.VarChar, dsJsonadministradores);
                    D._ixvivexAddParametro("@fl_exibirprodutopossuisaldoestoque", System.Data.SqlDbType.Bit, flExibirprodutopossuisaldoestoque);
                    D._ixvivexExecProcedure("dbo.pi_Parametros_almoxarifado");

                    // One Inclusao entry is logged per item inside the loop, so entries are
                    // written before the transaction is finalised.
                    GravarLogEvento(Evento.Inclusao);
                }

                D.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Sends all nine fields to pa_Parametros_almoxarifado and logs Alteracao. Unlike Inserir,
        /// it opens no transaction, does not clear D.Parametros first, and has no finally calling
        /// FecharConexao.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@fl_alertaestoqueminimo", System.Data.SqlDbType.Bit, flAlertaestoqueminimo);
                D._ixvivexAddParametro("@fl_alertaprodutoavencer", System.Data.SqlDbType.Bit, flAlertaprodutoavencer);
                D._ixvivexAddParametro("@fl_iteminventariozerado", System.Data.SqlDbType.Bit, flIteminventariozerado);
                D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@fl_utilizarempenhosemsaldodisponivel", System.Data.SqlDbType.Bit, flUtilizarempenhosemsaldodisponivel);
                D._ixvivexAddParametro("@fl_requisicaofracionada", System.Data.SqlDbType.Bit, flRequisicaofracionada);
                D._ixvivexAddParametro("@fl_integracaoempenho", System.Data.SqlDbType.Bit, flIntegracaoempenho);
                D._ixvivexAddParametro("@ds_jsonadministradores", System.Data.SqlDbType.VarChar, dsJsonadministradores);
                D._ixvivexAddParametro("@fl_exibirprodutopossuisaldoestoque", System.Data.SqlDbType.Bit, flExibirprodutopossuisaldoestoque);
                D._ixvivexExecProcedure("dbo.pa_Parametros_almoxarifado");
                GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes by the current NuCnpj alone through pe_Parametros_almoxarifado; set NuCnpj
        /// before calling.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                D._ixvivexExecProcedure("dbo.pe_Parametros_almoxarifado");
                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes each item's row by its NuCnpj in one transaction, copying that key into this
        /// instance's nuCnpj as it goes. An empty list only opens and finalises the transaction.
        /// </summary>
        public void Excluir(List<ParametrosAlmoxarifado> ListParametrosAlmoxarifado)
        {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.AbreFecha);
            try
            {
                D.IniciarTransacao();

                for (int i = 0; i < ListParametrosAlmoxarifado.Count; i++)
                {
                    D.Parametros.Clear();
                    nuCnpj = ListParametrosAlmoxarifado[i].NuCnpj;
                    D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                    D._ixvivexExecProcedure("dbo.pe_Parametros_almoxarifado");
                    GravarLogEvento(Evento.Exclusao);
                }

                D.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Returns false without touching the database when keys is empty. Otherwise it sends every
        /// key as a "@"-prefixed string parameter and reads the procedure's return value.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool result = false;

            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                // The parameter is named "ReturnValue" with no "@" because it is read back by that
                // exact name below.
                D._ixvivexAddParametro("ReturnValue", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Parametros_almoxarifado_Existe");
                // Only a return value whose text is "1" counts as found; 0 or any other value
                // gives false.
                result = D.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }

            return result;
        }

        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                return D._ixvivexGetDataTable("dbo.pc_Parametros_almoxarifado");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return D._ixvivexGetDataTable("dbo.pc_Parametros_almoxarifado");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                return D._ixvivexGetDataReader("dbo.pc_Parametros_almoxarifado");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return D._ixvivexGetDataReader("dbo.pc_Parametros_almoxarifado");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends nu_cnpj and five of the flags. The alert flags fl_alertaestoqueminimo and
        /// fl_alertaprodutoavencer, and ds_jsonadministradores, are not passed. The parameter names
        /// here use mixed case, unlike the lower-case names in Inserir and Atualizar.
        /// </summary>
        public void AlterarParametros()
        {
            try
            {
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@fl_utilizarempenhosemsaldodisponivel", System.Data.SqlDbType.Bit, flUtilizarempenhosemsaldodisponivel);
                D._ixvivexAddParametro("@fl_exibirProdutoPossuiSaldoEstoque", System.Data.SqlDbType.Bit, flExibirprodutopossuisaldoestoque);
                D._ixvivexAddParametro("@fl_requisicaoFracionada", System.Data.SqlDbType.Bit, flRequisicaofracionada);
                D._ixvivexAddParametro("@fl_itemInventarioZerado", System.Data.SqlDbType.Bit, flIteminventariozerado);
                D._ixvivexAddParametro("@fl_integracaoempenho", System.Data.SqlDbType.Bit, flIntegracaoempenho);
                D._ixvivexExecProcedure("dbo.pd_Almoxarifado_AlterarParametros");
                GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
    }
}
