/*
 * Three parallel entity classes, LdoOrgao, LdoUnidOrcamentaria and LdoPrograma, are each keyed by
 * nu_cnpj, dt_anoldo and a code, and each carries one name column. In each class, Inserir,
 * Atualizar and Excluir all go through a private Executar. Executar loads the key parameters, adds
 * the name only when asked, and runs the named procedure on the shared AcessoDados object or a new
 * one; a Log entry follows each successful call. The static Consultar sends a search text plus key
 * filters to a query procedure and returns a DataTable. No method here opens a transaction, closes
 * the connection or catches exceptions, so errors propagate unchanged.
 */
using System;
using System.Collections;
using System.Data;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Órgão da LDO (código e nome por ano da LDO), cadastrado pela tela frmCadLDOOrgao.
    /// </summary>
    public class LdoOrgao
    {
        /// <summary>
        /// Shared data access object set through AcessoDados. When it is null, Executar builds a
        /// fresh one per call.
        /// </summary>
        private clsAcessoDados acessoDados;
        private string nuCnpj;
        private string dtAnoldo;
        private string cdOrgao;
        private string nmOrgao;

        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Null or "" become null, and other text is trimmed, so " 02 " is stored as "02". The
            // same rule covers every string property in the three classes.
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        [PrimaryKey]
        public string DtAnoldo
        {
            get { return dtAnoldo; }
            set { dtAnoldo = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        [PrimaryKey]
        public string CdOrgao
        {
            get { return cdOrgao; }
            set { cdOrgao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string NmOrgao
        {
            get { return nmOrgao; }
            set { nmOrgao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Common write path. completo is true for insert and update, which also send the name, and
        /// false for delete, which sends only the three keys. Parameters are cleared first so a
        /// shared access object does not resend values from an earlier call. A failing procedure
        /// throws straight out of this method, so the caller's Log line is never reached.
        /// </summary>
        private void Executar(string procedure, bool completo)
        {
            clsAcessoDados _dados = acessoDados != null ? acessoDados : new clsAcessoDados();
            _dados.Parametros.Clear();
            _dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
            _dados._ixvivexAddParametro("@dt_anoldo", SqlDbType.VarChar, dtAnoldo);
            _dados._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, cdOrgao);
            if (completo)
                _dados._ixvivexAddParametro("@nm_orgao", SqlDbType.VarChar, nmOrgao);
            _dados._ixvivexExecProcedure(procedure);
        }

        public void Inserir()
        {
            Executar("dbo.pi_Ldo_orgao", true);
            // Logged as Evento.Inclusao only after Executar returns. The Log receives this object
            // with its current values.
            new Log(this).Gravar(Evento.Inclusao);
        }

        public void Atualizar()
        {
            Executar("dbo.pa_Ldo_orgao", true);
            // Update sends the name along with the keys, so NmOrgao must hold the wanted name
            // before the call.
            new Log(this).Gravar(Evento.Alteracao);
        }

        public void Excluir()
        {
            // Delete passes no name, so NmOrgao may be left unset here.
            Executar("dbo.pe_Ldo_orgao", false);
            new Log(this).Gravar(Evento.Exclusao);
        }

        public static DataTable Consultar(string busca, Hashtable keys)
        {
            clsAcessoDados _dados = new clsAcessoDados();
            _dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
            foreach (object key in keys.Keys)
                _dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
            return _dados._ixvivexGetDataTable("dbo.pc_Ldo_orgao");
        }
    }

    /// <summary>
    /// Unidade orçamentária da LDO (código e nome por ano da LDO), cadastrada pela tela frmCadLDOUnidOrcamentaria.
    /// </summary>
    public class LdoUnidOrcamentaria
    {
        private clsAcessoDados acessoDados;
        private string nuCnpj;
        private string dtAnoldo;
        private string cdUnidorcamentaria;
        private string nmUnidorcamentaria;

        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        [PrimaryKey]
        public string DtAnoldo
        {
            get { return dtAnoldo; }
            set { dtAnoldo = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        [PrimaryKey]
        public string CdUnidorcamentaria
        {
            get { return cdUnidorcamentaria; }
            set { cdUnidorcamentaria = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string NmUnidorcamentaria
        {
            get { return nmUnidorcamentaria; }
            set { nmUnidorcamentaria = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Follows the same flow as LdoOrgao.Executar. The caller picks the procedure (pi_ for
        /// insert, pa_ for update, pe_ for delete), and the name is added only when completo is
        /// true.
        /// </summary>
        private void Executar(string procedure, bool completo)
        {
            clsAcessoDados _dados = acessoDados != null ? acessoDados : new clsAcessoDados();
            _dados.Parametros.Clear();
            _dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
            _dados._ixvivexAddParametro("@dt_anoldo", SqlDbType.VarChar, dtAnoldo);
            _dados._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, cdUnidorcamentaria);
            if (completo)
                _dados._ixvivexAddParametro("@nm_unidorcamentaria", SqlDbType.VarChar, nmUnidorcamentaria);
            _dados._ixvivexExecProcedure(procedure);
        }

        public void Inserir()
        {
            Executar("dbo.pi_Ldo_unid_orcamentaria", true);
            // Logged as Evento.Inclusao, and only once the insert procedure has returned.
            new Log(this).Gravar(Evento.Inclusao);
        }

        public void Atualizar()
        {
            Executar("dbo.pa_Ldo_unid_orcamentaria", true);
            // Logged as Evento.Alteracao after the update procedure, which received the keys and
            // NmUnidorcamentaria.
            new Log(this).Gravar(Evento.Alteracao);
        }

        public void Excluir()
        {
            // Delete sends only nu_cnpj, dt_anoldo and cd_unidorcamentaria, then logs
            // Evento.Exclusao.
            Executar("dbo.pe_Ldo_unid_orcamentaria", false);
            new Log(this).Gravar(Evento.Exclusao);
        }

        /// <summary>
        /// Searches through pc_Ldo_unid_orcamentaria. Key values are sent as their ToString text,
        /// so every entry in keys must be non-null.
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            clsAcessoDados _dados = new clsAcessoDados();
            _dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
            foreach (object key in keys.Keys)
                _dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
            return _dados._ixvivexGetDataTable("dbo.pc_Ldo_unid_orcamentaria");
        }
    }

    /// <summary>
    /// Programa da LDO (código e nome por ano da LDO), cadastrado pela tela frmCadLDOPrograma.
    /// </summary>
    public class LdoPrograma
    {
        private clsAcessoDados acessoDados;
        private string nuCnpj;
        private string dtAnoldo;
        private string cdPrograma;
        private string nmPrograma;

        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        [PrimaryKey]
        public string DtAnoldo
        {
            get { return dtAnoldo; }
            set { dtAnoldo = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        [PrimaryKey]
        public string CdPrograma
        {
            get { return cdPrograma; }
            set { cdPrograma = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string NmPrograma
        {
            get { return nmPrograma; }
            set { nmPrograma = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Same flow as the other two Executar methods, with cd_programa as the third key and
        /// nm_programa as the optional name.
        /// </summary>
        private void Executar(string procedure, bool completo)
        {
            clsAcessoDados _dados = acessoDados != null ? acessoDados : new clsAcessoDados();
            _dados.Parametros.Clear();
            _dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
            _dados._ixvivexAddParametro("@dt_anoldo", SqlDbType.VarChar, dtAnoldo);
            _dados._ixvivexAddParametro("@cd_programa", SqlDbType.VarChar, cdPrograma);
            if (completo)
                _dados._ixvivexAddParametro("@nm_programa", SqlDbType.VarChar, nmPrograma);
            _dados._ixvivexExecProcedure(procedure);
        }

        public void Inserir()
        {
            Executar("dbo.pi_Ldo_programa", true);
            new Log(this).Gravar(Evento.Inclusao);
        }

        public void Atualizar()
        {
            Executar("dbo.pa_Ldo_programa", true);
            // Update sends the key and the name together, so NmPrograma must be set before
            // calling.
            new Log(this).Gravar(Evento.Alteracao);
        }

        public void Excluir()
        {
            Executar("dbo.pe_Ldo_programa", false);
            // Delete sends only the three keys and does not read NmPrograma.
            new Log(this).Gravar(Evento.Exclusao);
        }

        /// <summary>
        /// Searches through pc_Ldo_programa on a new clsAcessoDados. Every key value is converted
        /// with ToString, so a null entry throws before the query runs.
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            clsAcessoDados _dados = new clsAcessoDados();
            _dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
            foreach (object key in keys.Keys)
                _dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
            return _dados._ixvivexGetDataTable("dbo.pc_Ldo_programa");
        }
    }
}
