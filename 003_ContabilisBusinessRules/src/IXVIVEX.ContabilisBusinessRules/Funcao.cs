/*
 * Funcao and SubFuncao each hold a trimmed code, a trimmed name and an optional deactivation date,
 * and save them through stored procedures. Inserir, Atualizar and Excluir all go through a private
 * Executar that fills the parameters and runs one procedure, then write a Log entry with the
 * matching Evento. If the procedure throws, no log entry is written. Consultar is static: it
 * builds its own clsAcessoDados and returns the query result as a DataTable. Setting AcessoDados
 * lets several write calls share one data access object.
 */
using System;
using System.Collections;
using System.Data;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Função de governo (tabela global: código, nome e desativação), cadastrada pela tela frmCadFuncao.
    /// </summary>
    public class Funcao
    {
        /// <summary>
        /// Optional shared data access object; when it is null, Executar creates a fresh
        /// clsAcessoDados for each call.
        /// </summary>
        private clsAcessoDados acessoDados;
        private string cdFuncao;
        private string nmFuncao;
        private DateTime? dtDesativacao;

        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        [PrimaryKey]
        public string CdFuncao
        {
            get { return cdFuncao; }
            // Null and "" are both stored as null, so the procedure receives null rather than an
            // empty code; other values are trimmed, so "  " becomes "" because it is not empty
            // before Trim.
            set { cdFuncao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string NmFuncao
        {
            get { return nmFuncao; }
            set { nmFuncao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public DateTime? DtDesativacao
        {
            get { return dtDesativacao; }
            set { dtDesativacao = value; }
        }

        private void Executar(string procedure, bool completo)
        {
            clsAcessoDados _dados = acessoDados != null ? acessoDados : new clsAcessoDados();
            // Clearing comes first because a shared AcessoDados may still hold parameters from an
            // earlier call, and those would otherwise be sent again.
            _dados.Parametros.Clear();
            _dados._ixvivexAddParametro("@cd_funcao", SqlDbType.VarChar, cdFuncao);
            if (completo)
            {
                _dados._ixvivexAddParametro("@nm_funcao", SqlDbType.VarChar, nmFuncao);
                // A null DtDesativacao is passed through as is, so an active function is saved
                // with no deactivation date.
                _dados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
            }
            _dados._ixvivexExecProcedure(procedure);
        }

        public void Inserir()
        {
            Executar("dbo.pi_Funcao", true);
            // The log entry is built from this object after the procedure returns, so it sees the
            // values that were just saved.
            new Log(this).Gravar(Evento.Inclusao);
        }

        public void Atualizar()
        {
            Executar("dbo.pa_Funcao", true);
            new Log(this).Gravar(Evento.Alteracao);
        }

        public void Excluir()
        {
            Executar("dbo.pe_Funcao", false);
            new Log(this).Gravar(Evento.Exclusao);
        }

        /// <summary>
        /// Static, so it ignores any AcessoDados and always uses a new object; keys must not be
        /// null, and each of its values must be non-null because ToString is called on it.
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            clsAcessoDados _dados = new clsAcessoDados();
            _dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
            foreach (object key in keys.Keys)
                _dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
            return _dados._ixvivexGetDataTable("dbo.pc_Funcao");
        }
    }

    /// <summary>
    /// Subfunção de governo (tabela global: código, nome e desativação), cadastrada pela tela frmCadSubFuncao.
    /// </summary>
    public class SubFuncao
    {
        private clsAcessoDados acessoDados;
        private string cdSubfuncao;
        private string nmSubfuncao;
        private DateTime? dtDesativacao;

        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        [PrimaryKey]
        public string CdSubfuncao
        {
            get { return cdSubfuncao; }
            set { cdSubfuncao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string NmSubfuncao
        {
            get { return nmSubfuncao; }
            set { nmSubfuncao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public DateTime? DtDesativacao
        {
            get { return dtDesativacao; }
            set { dtDesativacao = value; }
        }

        private void Executar(string procedure, bool completo)
        {
            clsAcessoDados _dados = acessoDados != null ? acessoDados : new clsAcessoDados();
            _dados.Parametros.Clear();
            _dados._ixvivexAddParametro("@cd_subfuncao", SqlDbType.VarChar, cdSubfuncao);
            if (completo)
            {
                _dados._ixvivexAddParametro("@nm_subfuncao", SqlDbType.VarChar, nmSubfuncao);
                _dados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
            }
            _dados._ixvivexExecProcedure(procedure);
        }

        public void Inserir()
        {
            Executar("dbo.pi_Subfuncao", true);
            new Log(this).Gravar(Evento.Inclusao);
        }

        public void Atualizar()
        {
            Executar("dbo.pa_Subfuncao", true);
            new Log(this).Gravar(Evento.Alteracao);
        }

        public void Excluir()
        {
            Executar("dbo.pe_Subfuncao", false);
            new Log(this).Gravar(Evento.Exclusao);
        }

        /// <summary>
        /// Same parameter rules as Funcao.Consultar; the query runs dbo.pc_Subfuncao.
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            clsAcessoDados _dados = new clsAcessoDados();
            _dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
            foreach (object key in keys.Keys)
                _dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
            return _dados._ixvivexGetDataTable("dbo.pc_Subfuncao");
        }
    }
}
