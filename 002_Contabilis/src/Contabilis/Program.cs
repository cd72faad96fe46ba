/*
 * Starts the Contabilis desktop client: it shows a web API connection dialog, then either trusts a
 * version number passed on the command line or checks the server's published version and may hand
 * off to an updater and exit. Once no update is forced, it fixes the thread culture to Brazilian
 * formats and runs the login form, then the main form, with the logged-in user. DeleteAllTempFiles
 * clears leftover update temp files, but only when no other Contabilis process is running.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using _ixvivex.Dominus;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components.WebAPIConnection;

namespace Contabilis
{
    static class Program
    {

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread()]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            WebAPIConnectionForm webAPIConection = new WebAPIConnectionForm();

            // Nothing else runs unless the connection dialog returns OK; any other result ends
            // Main with no message.
            if (webAPIConection.ShowDialog() == DialogResult.OK)
            {
            // A first command-line argument skips the whole internet version check; the same
            // condition later adds the frmVersao dialog before login.
            if (Environment.GetCommandLineArgs().Length > 1)
            {
                    // The argument must be an integer: a non-numeric value makes Convert.ToInt32
                    // throw FormatException out of Main.
                    int nrVersao = Convert.ToInt32((Environment.GetCommandLineArgs()[1]).ToString());
                    Funcoes.setVersaoAtual("Contabilis", nrVersao);
                }
                else
                {
                    SistemaConfiguracao config;
            try
            {
                        // The second argument is true when the Up3.ver file is absent from the Up3
                        // folder.
                        config = Sistema.getVersaoInternet(2, !File.Exists("C:\\alriria\\Up3\\Up3.ver"));
                    }
                    catch (Exception)
                    {
                MessageBox.Show("Não foi possível obter a versão do Contabilis. Observe sua conexão com a Internet.", "Versão do Contabilis", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // No message loop runs yet, so the return is what actually ends Main.
                Application.ExitThread();
                return;
            }
                // Runs only after the server version was obtained and before any update hand-off.
                DeleteAllTempFiles();

                string pt = Funcoes.getPathByAssembly();
                int versaoAtual = Funcoes.getVersaoAtual("Contabilis");

                // Example: server version 120 and local 117 with a limit of 5 give a gap of 3, so
                // without the offline package the app just starts; a gap of 5 or more forces the
                // Up3 updater.
                if (config.NrVersao > versaoAtual)
                        {
                            string pzip = pt + "Up3Async\\Contabilis-" + config.NrVersao + ".zip";
                            string puzip = "C:\\alriria\\Contabilis\\Up3Off.exe";
                            // The offline path needs both the version-specific zip under the
                            // assembly's Up3Async folder and Up3Off.exe. It passes the app name,
                            // version, zip path and install folder, then exits so the updater can
                            // replace files.
                            if (File.Exists(pzip) && File.Exists(puzip))
                            {
                                Process.Start(puzip, "Contabilis " + config.NrVersao + " " + pzip + " " + "C:\\alriria\\Contabilis\\");
                                        Application.ExitThread();
                                        return;
                            }
                            else
                            {
                                        // The online updater is only mandatory when the gap
                                        // reaches NuLimiteVersao; smaller gaps fall through to
                                        // login.
                                        if ((config.NrVersao - versaoAtual) >= config.NuLimiteVersao)
                                        {
                                            string ppgm = "C:\\alriria\\Up3\\Up3.exe";
                            if (File.Exists(ppgm))
                            {
                                                // Server, user and password from the fetched
                                                // configuration go to Up3.exe as space-separated
                                                // arguments.
                                                string param = config.FtpServidor + " " + config.FtpUsuario + " " + config.FtpSenha;
                                                Process.Start(ppgm, "Contabilis " + config.NrVersao + " " + param);
                                Application.ExitThread();
                                return;
                            }
                            else
                            {
                                                MessageBox.Show("Aplicativo de atualização não encontrado.", "Up3", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                Application.ExitThread();
                                return;
                            }
                        }
                            }
                        }
                }

                CultureInfo pr = new CultureInfo("pt-BR");
                Thread.CurrentThread.CurrentCulture = pr;
                Thread.CurrentThread.CurrentUICulture = pr;
                // The pt-BR culture is then pinned explicitly: comma decimals, dot grouping, "R$"
                // symbol and a four-digit-year short date.
                Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = ",";
                Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = ".";
                Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ",";
                Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = ".";
                // Pattern 2 puts the symbol, a space, then the number; negative pattern 9 puts the
                // minus before the symbol.
                Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyPositivePattern = 2;
                Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyNegativePattern = 9;
                Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencySymbol = "R$";
                Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";

                Login lg = new Login("Contabilis", "Gestão Pública", 2);
                // Module codes handed to the login form; the list contains 8 twice.
                int[] Permitidos = { 3, 5, 8, 16, 8, 21, 4, 20 };
                lg.ModuloSistema = Permitidos;

                if (Environment.GetCommandLineArgs().Length > 1)
                {
                    frmVersao formVersao = new frmVersao(true);
                    if (formVersao.ShowDialog() == DialogResult.OK)
                    {
                        if (lg.ShowDialog() == DialogResult.OK)
                        {
                            Application.Run(new frmPrincipal(lg.Usuario));
        }
    }
                }
                else
                {
                    if (lg.ShowDialog() == DialogResult.OK)
                    {
                        Application.Run(new frmPrincipal(lg.Usuario));
                    }
                }
            }
        }

        /// <summary>
        /// Lists processes by name and deletes *.tmp files from Up3Async only when at most one
        /// Contabilis process (this one) exists. Every exception, from listing processes or
        /// deleting a locked file, is swallowed so startup continues.
        /// </summary>
        private static void DeleteAllTempFiles()
        {

            try
            {

                string pt = Funcoes.getPathByAssembly();
                Process[] processes = Process.GetProcessesByName("Contabilis");
                if (processes.Length <= 1)
                {
                    if (Directory.Exists(pt + "Up3Async"))
                    {
                        string[] files = Directory.GetFiles(pt + "Up3Async", "*.tmp");
                        foreach (string file in files)
                        {
                            File.Delete(file);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
