using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;

namespace _ixvivex.Dominus
{
    /// <summary>
    /// Versão de um sistema: a publicada pelo serviço de versão da alriRia e a desta máquina.
    /// </summary>
    public static class Sistema
    {
        /// <summary>
        /// Consulta o serviço de versão, cujo endereço é a appSetting "UrlServicoVersao": um endereço
        /// (http, https, ftp, file) ou um arquivo, relativo à pasta do programa se não for absoluto;
        /// {0} é trocado pelo sistema e {1} pelo indicador. Se o serviço não responde, lança a exceção.
        /// </summary>
        /// <param name="sqSistema">Sistema (2 = Contabilis)</param>
        /// <param name="flAtualizador">A máquina ainda não tem o atualizador (Up3)</param>
        public static SistemaConfiguracao getVersaoInternet(int sqSistema, bool flAtualizador)
        {
            string endereco = ConfigurationManager.AppSettings.Get("UrlServicoVersao");
            if (string.IsNullOrEmpty(endereco))
            {
                throw new Exception("O endereço do serviço de versão (UrlServicoVersao) não está configurado.");
            }
            endereco = string.Format(endereco, sqSistema, flAtualizador ? 1 : 0);

            string conteudo;
            Uri uri;
            if (Uri.TryCreate(endereco, UriKind.Absolute, out uri) && uri.Scheme != Uri.UriSchemeFile)
            {
                using (WebClient web = new WebClient())
                {
                    conteudo = web.DownloadString(uri);
                }
            }
            else
            {
                string arquivo = uri != null ? uri.LocalPath : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, endereco);
                conteudo = File.ReadAllText(arquivo);
            }

            // linhas "Chave=Valor"; "#" começa um comentário
            Dictionary<string, string> valores = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string linha in conteudo.Split('\n'))
            {
                string l = linha.Trim();
                int i = l.IndexOf('=');
                if (l.StartsWith("#") || i < 0) continue;
                valores[l.Substring(0, i).Trim()] = l.Substring(i + 1).Trim();
            }

            SistemaConfiguracao config = new SistemaConfiguracao();
            config.NrVersao = int.Parse(valores["NrVersao"]);
            config.NuLimiteVersao = int.Parse(valores["NuLimiteVersao"]);
            config.FtpServidor = valores.ContainsKey("FtpServidor") ? valores["FtpServidor"] : "";
            config.FtpUsuario = valores.ContainsKey("FtpUsuario") ? valores["FtpUsuario"] : "";
            config.FtpSenha = valores.ContainsKey("FtpSenha") ? valores["FtpSenha"] : "";
            return config;
        }

        /// <summary>
        /// Versão instalada nesta máquina, como é exibida: a versão informada (appSetting "VersaoAtual")
        /// ou, sem ela, a do programa.
        /// </summary>
        public static string getVersaoMaquina(int sqSistema, string nrVersao)
        {
            if (!string.IsNullOrEmpty(nrVersao))
            {
                return nrVersao.Trim();
            }
            System.Reflection.Assembly programa = System.Reflection.Assembly.GetEntryAssembly();
            return programa == null ? "" : programa.GetName().Version.ToString();
        }
    }

    /// <summary>
    /// Versão corrente de um sistema, informada pelo serviço de versão, com o limite de versões
    /// de atraso e o servidor de onde o atualizador baixa a versão.
    /// </summary>
    public class SistemaConfiguracao
    {
        public int NrVersao { get; set; }
        /// <summary>
        /// Quantas versões de atraso obrigam a atualizar antes de entrar.
        /// </summary>
        public int NuLimiteVersao { get; set; }
        public string FtpServidor { get; set; }
        public string FtpUsuario { get; set; }
        public string FtpSenha { get; set; }
    }
}
