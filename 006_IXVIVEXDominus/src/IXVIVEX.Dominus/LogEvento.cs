using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading;
using _ixvivex.Dados;

namespace _ixvivex.Dominus
{
    /// <summary>
    /// Registro de um evento (inclusão, alteração, exclusão) na tabela de log: o objeto, suas chaves,
    /// o usuário, a unidade gestora e a hora.
    /// </summary>
    public class LogEvento
    {
        #region Propriedades

        string nmObjeto;
        List<KeyValuePair<string, object>> chaves = new List<KeyValuePair<string, object>>();

        bool assincrono = true;
        /// <summary>
        /// Grava sem esperar (padrão); falso grava antes de voltar.
        /// </summary>
        public bool Assincrono
        {
            get { return assincrono; }
            set { assincrono = value; }
        }

        string nuCnpj;
        /// <summary>
        /// Unidade gestora do evento; se não informada, a da configuração (AppConfiguracao).
        /// </summary>
        public string NuCnpj
        {
            get { return nuCnpj; }
            set { nuCnpj = value; }
        }

        #endregion

        #region Construtores

        /// <param name="nmObjeto">Nome do objeto (classe ou tabela) do evento</param>
        public LogEvento(string nmObjeto)
        {
            this.nmObjeto = nmObjeto;
        }

        #endregion

        #region Métodos

        public void AddChaveValor(string chave, object valor)
        {
            chaves.Add(new KeyValuePair<string, object>(chave, valor));
        }

        public void AddChaveValor(Hashtable chaveValor)
        {
            foreach (DictionaryEntry d in chaveValor)
            {
                AddChaveValor(d.Key.ToString(), d.Value);
            }
        }

        public void Gravar(Evento evento)
        {
            StringBuilder dsChave = new StringBuilder();
            foreach (KeyValuePair<string, object> c in chaves)
            {
                if (dsChave.Length > 0) dsChave.Append(";");
                dsChave.Append(c.Key).Append("=").Append(c.Value == null ? "" : c.Value.ToString());
            }

            // os valores são lidos agora: o objeto e a configuração podem mudar antes da gravação
            AppConfiguracao config = new AppConfiguracao();
            Usuario usuario = Usuario.Logado;
            object[] valores = {
                (int)evento, nmObjeto, dsChave.ToString(),
                usuario == null ? null : usuario.NuCpf,
                string.IsNullOrEmpty(nuCnpj) ? config.NuCnpj : nuCnpj,
                usuario == null ? (object)config.SqGrupoEmpresa : usuario.SqGrupoEmpresa,
                Usuario.SqSistemaLogado == 0 ? null : (object)Usuario.SqSistemaLogado, Environment.MachineName, DateTime.Now };

            if (assincrono)
            {
                ThreadPool.QueueUserWorkItem(delegate
                {
                    try { Inserir(valores); }
                    catch (Exception) { } // o log não interrompe a operação que já foi concluída
                });
            }
            else
            {
                Inserir(valores);
            }
        }

        private static void Inserir(object[] v)
        {
            clsAcessoDados D = new clsAcessoDados();
            try
            {
                D._ixvivexAddParametro("@tp_evento", SqlDbType.TinyInt, v[0]);
                D._ixvivexAddParametro("@nm_objeto", SqlDbType.VarChar, v[1]);
                D._ixvivexAddParametro("@ds_chave", SqlDbType.VarChar, v[2]);
                D._ixvivexAddParametro("@nu_cpfUsuario", SqlDbType.Char, v[3]);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, v[4]);
                D._ixvivexAddParametro("@sq_grupoEmpresa", SqlDbType.Int, v[5]);
                D._ixvivexAddParametro("@sq_sistema", SqlDbType.Int, v[6]);
                D._ixvivexAddParametro("@nm_maquina", SqlDbType.VarChar, v[7]);
                D._ixvivexAddParametro("@dt_evento", SqlDbType.DateTime, v[8]);
                D._ixvivexExecProcedure("dbo.pd_Dominus_GravarLogEvento");
            }
            finally
            {
                D.FecharConexao();
            }
        }

        #endregion
    }
}
