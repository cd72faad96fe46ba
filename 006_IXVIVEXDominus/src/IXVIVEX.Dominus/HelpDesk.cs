using System;
using System.Configuration;
using System.Diagnostics;

namespace _ixvivex.Dominus
{
    /// <summary>
    /// Help Desk da alriRia: abre no navegador o endereço da appSetting "UrlHelpDesk".
    /// </summary>
    public static class HelpDesk
    {
        public static void Show()
        {
            string url = ConfigurationManager.AppSettings.Get("UrlHelpDesk");
            if (string.IsNullOrEmpty(url))
            {
                throw new Exception("O endereço do Help Desk (UrlHelpDesk) não está configurado.");
            }
            Process.Start(url);
        }
    }
}
