using System;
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

        public string NuCnpj
        {
            get { return ConfigurationManager.AppSettings.Get("NuCnpj"); }
        }

        public int SqGrupoEmpresa
        {
            get
            {
                int sqGrupoEmpresa;
                return int.TryParse(ConfigurationManager.AppSettings.Get("SqGrupoEmpresa"), out sqGrupoEmpresa) ? sqGrupoEmpresa : 0;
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

        private static void Gravar(string chave, string valor)
        {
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
