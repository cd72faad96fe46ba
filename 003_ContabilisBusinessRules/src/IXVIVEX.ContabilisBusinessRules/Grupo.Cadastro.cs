/*
 * Inserts, updates and deletes material groups through stored procedures and logs an event for
 * each operation. Inserir, Atualizar and Excluir each pass a procedure name to Executar, which
 * opens a transaction, loads the group code (plus name and deactivation date unless deleting),
 * runs the procedure and commits. The log event is written only after Executar returns without
 * throwing.
 */
using System;
using System.Data;
using _ixvivex.Dados;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Cadastro dos grupos de material (tabela Grupo: código, nome e desativação), usado pela tela frmCadGrupo.
    /// </summary>
    public partial class Grupo
    {
        /// <summary>
        /// Names the key column, cd_grupo, which matches the property marked [PrimaryKey].
        /// </summary>
        private string[] keysName = { "cd_grupo" };

        private string cdGrupo = null;
        [PrimaryKey]
        public string CdGrupo
        {
            get { return cdGrupo; }
            // Null or empty input is stored as null, and other values are trimmed, so " A1 "
            // becomes "A1".
            set { cdGrupo = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nmGrupo = null;
        public string NmGrupo
        {
            get { return nmGrupo; }
            set { nmGrupo = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private DateTime? dtDesativacao;
        public DateTime? DtDesativacao
        {
            get { return dtDesativacao; }
            set { dtDesativacao = value; }
        }

        private void GravarLogEvento(_ixvivex.Dominus.Evento evento)
        {
            _ixvivex.Dominus.Log log = new _ixvivex.Dominus.Log(this);
            log.Gravar(evento);
        }

        private void Executar(string procedure, bool comNome)
        {
            // Reuses the acessoDados instance when one is set; otherwise creates a new one with
            // the default Conexao value.
            clsAcessoDados Dados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                Dados.IniciarTransacao();
                // Clears parameters left over from an earlier call, which a reused instance would
                // otherwise still hold.
                Dados.Parametros.Clear();
                Dados._ixvivexAddParametro("@cd_grupo", SqlDbType.VarChar, this.cdGrupo);
                // Deletion sends only the code, so the delete procedure receives only @cd_grupo.
                if (comNome)
                {
                    Dados._ixvivexAddParametro("@nm_grupo", SqlDbType.VarChar, this.nmGrupo);
                    Dados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);
                }
                Dados._ixvivexExecProcedure(procedure);
                Dados.FinalizarTransacao();
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
            finally
            {
                // Closes the connection whether the procedure succeeded or threw.
                Dados.FecharConexao();
            }
        }

        public void Inserir()
        {
            Executar("dbo.pi_Grupo", true);
            GravarLogEvento(_ixvivex.Dominus.Evento.Inserir);
        }

        public void Atualizar()
        {
            Executar("dbo.pa_Grupo", true);
            GravarLogEvento(_ixvivex.Dominus.Evento.Atualizar);
        }

        public void Excluir()
        {
            // Passing false means the name and deactivation date are not sent.
            Executar("dbo.pe_Grupo", false);
            GravarLogEvento(_ixvivex.Dominus.Evento.Excluir);
        }
    }
}
