/*
 * Loads an active user by CPF through two stored procedures and keeps the profile, company group,
 * partner and module list in memory. It also checks or changes the password by comparing SHA-256
 * hex hashes. Obter builds every filled instance and returns null for a missing or deactivated
 * user, so callers must check the result. Changes to the default module and the password go to the
 * database first. The in-memory copy changes only after the procedure runs without an exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using _ixvivex.Dados;

namespace _ixvivex.Dominus
{
    /// <summary>
    /// Usuário autenticado pelo Login: dados, perfil, grupo de empresas, parceiro e módulos liberados.
    /// </summary>
    public class Usuario
    {
        #region Propriedades

        /// <summary>
        /// Usuário que entrou no sistema (gravado pelo Login e usado pelo Log).
        /// </summary>
        internal static Usuario Logado;
        /// <summary>
        /// Sistema em que o usuário entrou (Login).
        /// </summary>
        internal static int SqSistemaLogado;

        string nuCpf;
        public string NuCpf
        {
            get { return nuCpf; }
        }

        string nmUsuario;
        public string NmUsuario
        {
            get { return nmUsuario; }
        }

        string dsEmail;
        public string DsEmail
        {
            get { return dsEmail; }
        }

        int sqPerfil;
        public int SqPerfil
        {
            get { return sqPerfil; }
        }

        string nmPerfil;
        public string NmPerfil
        {
            get { return nmPerfil; }
        }

        /// <summary>
        /// Perfil Root: usuários da alriRia, com acesso a todas as funções.
        /// </summary>
        public bool Root
        {
            // Exact, case-sensitive comparison with the trimmed profile name from Obter, so "root"
            // would not count.
            get { return nmPerfil == "Root"; }
        }

        int sqGrupoEmpresa;
        public int SqGrupoEmpresa
        {
            get { return sqGrupoEmpresa; }
        }

        string nmGrupoEmpresa;
        public string NmGrupoEmpresa
        {
            get { return nmGrupoEmpresa; }
        }

        public string DsUrlAtendimento
        {
            // The partner is never null, since the field starts as an empty Parceiro and Obter
            // replaces it.
            get { return parceiro.DsUrlAtendimento; }
        }

        Parceiro parceiro = new Parceiro();
        public Parceiro Parceiro
        {
            get { return parceiro; }
        }

        List<int> modulos = new List<int>();
        /// <summary>
        /// Módulos (sistemas) que o usuário pode usar.
        /// </summary>
        public List<int> Modulos
        {
            get { return modulos; }
        }

        int sqModuloPadrao = -1;
        /// <summary>
        /// Módulo aberto ao entrar (-1: nenhum); a alteração é gravada no cadastro do usuário.
        /// </summary>
        public int SqModuloPadrao
        {
            get { return sqModuloPadrao; }
            // The field takes the new value only after the procedure returns; if it throws, the
            // old value stays and the finally still closes the connection.
            set
            {
                clsAcessoDados D = new clsAcessoDados();
                try
                {
                    D._ixvivexAddParametro("@nu_cpf", SqlDbType.Char, nuCpf);
                    D._ixvivexAddParametro("@sq_moduloPadrao", SqlDbType.Int, value);
                    D._ixvivexExecProcedure("dbo.pd_Dominus_AlterarModuloPadrao");
                    sqModuloPadrao = value;
                }
                finally
                {
                    D.FecharConexao();
                }
            }
        }

        string dsSenha;

        #endregion

        #region Métodos

        /// <summary>
        /// Returns the cached value without touching the database, the same as the property getter.
        /// </summary>
        public int getSqModuloPadrao()
        {
            return sqModuloPadrao;
        }

        /// <summary>
        /// Lê o usuário ativo do CPF informado, com seus módulos; null se não existir ou estiver desativado.
        /// </summary>
        internal static Usuario Obter(string nuCpf)
        {
            clsAcessoDados D = new clsAcessoDados();
            try
            {
                D._ixvivexAddParametro("@nu_cpf", SqlDbType.Char, nuCpf);
                DataTable dt = D._ixvivexGetDataTable("dbo.pd_Dominus_ObterUsuario");
                // Only the first row is read. A non-NULL dt_desativacao rejects the user, and this
                // early return still passes through the finally, so the connection is closed.
                if (dt.Rows.Count == 0 || dt.Rows[0]["dt_desativacao"] != DBNull.Value)
                {
                    return null;
                }

                DataRow r = dt.Rows[0];
                Usuario u = new Usuario();
                // Text values are trimmed of surrounding spaces, so ConfereSenha compares against
                // the bare hash.
                u.nuCpf = r["nu_cpf"].ToString().Trim();
                u.nmUsuario = r["nm_usuario"].ToString().Trim();
                u.dsEmail = r["ds_email"].ToString().Trim();
                u.dsSenha = r["ds_senha"].ToString().Trim();
                u.sqPerfil = Convert.ToInt32(r["sq_perfil"]);
                u.nmPerfil = r["nm_perfil"].ToString().Trim();
                // A NULL company group becomes 0 and a NULL default module becomes -1.
                u.sqGrupoEmpresa = r["sq_grupoEmpresa"] == DBNull.Value ? 0 : Convert.ToInt32(r["sq_grupoEmpresa"]);
                u.nmGrupoEmpresa = r["nm_grupoEmpresa"].ToString().Trim();
                u.sqModuloPadrao = r["sq_moduloPadrao"] == DBNull.Value ? -1 : Convert.ToInt32(r["sq_moduloPadrao"]);
                u.parceiro = new Parceiro(r);

                // Clearing the parameters makes the second procedure receive @nu_cpf once, not
                // twice. Each returned row adds one sq_sistema to Modulos, in the order returned.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cpf", SqlDbType.Char, nuCpf);
                foreach (DataRow m in D._ixvivexGetDataTable("dbo.pd_Dominus_ObterSistemasUsuario").Rows)
                {
                    u.modulos.Add(Convert.ToInt32(m["sq_sistema"]));
                }
                return u;
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// A senha confere com a gravada (guardada como hash SHA-256)?
        /// </summary>
        internal bool ConfereSenha(string senha)
        {
            // GerarHash yields lowercase hex and the comparison ignores case, so a hash stored in
            // uppercase still matches.
            return string.Equals(dsSenha, GerarHash(senha), StringComparison.OrdinalIgnoreCase);
        }

        internal void AlterarSenha(string novaSenha)
        {
            clsAcessoDados D = new clsAcessoDados();
            try
            {
                D._ixvivexAddParametro("@nu_cpf", SqlDbType.Char, nuCpf);
                // Only the hash is sent. The in-memory hash changes after the procedure succeeds,
                // so a failure leaves ConfereSenha checking the old password.
                D._ixvivexAddParametro("@ds_senha", SqlDbType.Char, GerarHash(novaSenha));
                D._ixvivexExecProcedure("dbo.pd_Dominus_AlterarSenha");
                dsSenha = GerarHash(novaSenha);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        internal static string GerarHash(string senha)
        {
            using (SHA256 sha = SHA256.Create())
            {
                StringBuilder sb = new StringBuilder();
                // The UTF-8 bytes are hashed, and null is treated as "", so a null password and an
                // empty one give the same hash.
                foreach (byte b in sha.ComputeHash(Encoding.UTF8.GetBytes(senha ?? "")))
                {
                    // Each of the 32 digest bytes becomes two lowercase hex digits (byte 10 gives
                    // "0a"), for a 64-character string.
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }

        #endregion
    }
}
