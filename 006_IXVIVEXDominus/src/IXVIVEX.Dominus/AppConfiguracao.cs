using System;
using System.Collections.Generic;
using System.Configuration;

namespace _ixvivex.Dominus
{
    /// <summary>
    /// Configuração local da máquina, guardada nas appSettings do arquivo de configuração do programa
    /// (Contabilis.exe.config): unidade gestora e grupo de empresas em uso e a versão instalada.
    /// </summary>
    public class AppConfiguracao
    {
        #region Propriedades

        /// <summary>
        /// Valores gravados por este processo (o Mono não relê as appSettings depois de gravadas).
        /// </summary>
        static readonly Dictionary<string, string> gravados = new Dictionary<string, string>();

        public string NuCnpj
        {
            get { return Ler("NuCnpj"); }
        }

        public int SqGrupoEmpresa
        {
            get
            {
                int sqGrupoEmpresa;
                return int.TryParse(Ler("SqGrupoEmpresa"), out sqGrupoEmpresa) ? sqGrupoEmpresa : 0;
            }
        }

        #endregion

        #region Métodos

        public static void setNuCnpj(string nuCnpj)
        {
            Gravar("NuCnpj", nuCnpj);
        }

        public static void setSqGrupoEmpresa(int sqGrupoEmpresa)
        {
            Gravar("SqGrupoEmpresa", sqGrupoEmpresa.ToString());
        }

        /// <summary>
        /// Versão instalada (a mesma chave "VersaoAtual" que a janela principal lê);
        /// "1" força a próxima atualização.
        /// </summary>
        public static void setVersaoAtual(string nrVersao)
        {
            Gravar("VersaoAtual", nrVersao);
        }

        private static string Ler(string chave)
        {
            lock (gravados)
            {
                return gravados.ContainsKey(chave) ? gravados[chave] : ConfigurationManager.AppSettings.Get(chave);
            }
        }

        private static void Gravar(string chave, string valor)
        {
            lock (gravados)
            {
                gravados[chave] = valor;
            }

            ExeConfigurationFileMap arquivo = new ExeConfigurationFileMap();
            arquivo.ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            Configuration config = ConfigurationManager.OpenMappedExeConfiguration(arquivo, ConfigurationUserLevel.None);

            if (config.AppSettings.Settings[chave] == null)
            {
                config.AppSettings.Settings.Add(chave, valor);
            }
            else
            {
                config.AppSettings.Settings[chave].Value = valor;
            }
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
        }

        #endregion
    }
}
