/*
 * Shows, read-only, the server and database of the "Contabilis" connection string from the
 * application configuration, for the user to confirm with OK or Cancel. The constructor parses the
 * string with DbConnectionStringBuilder and fills both boxes and the Servidor and BancoDados
 * properties; when the entry is missing it shows a notice and disables OK.
 */
using System;
using System.Configuration;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

namespace _ixvivex.Tauro.Components.WebAPIConnection
{
    /// <summary>
    /// Primeira janela do programa: mostra o servidor e o banco de dados da conexão "Contabilis"
    /// do arquivo de configuração, para o usuário confirmar (OK) antes de entrar.
    /// </summary>
    public class WebAPIConnectionForm : Form
    {
        /// <summary>
        /// Name looked up in the connectionStrings section of the configuration file.
        /// </summary>
        public const string NomeConexao = "Contabilis";

        private readonly TextBox txtServidor = new TextBox { ReadOnly = true };
        private readonly TextBox txtBanco = new TextBox { ReadOnly = true };
        private readonly Button btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
        private readonly Button btnCancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };

        public WebAPIConnectionForm()
        {
            this.Text = "Conexão";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MinimizeBox = this.MaximizeBox = false;
            this.ClientSize = new Size(360, 120);
            this.Controls.Add(new Label { Text = "Servidor:", Location = new Point(12, 15), AutoSize = true });
            this.Controls.Add(new Label { Text = "Banco de dados:", Location = new Point(12, 45), AutoSize = true });
            txtServidor.SetBounds(110, 12, 236, 20);
            txtBanco.SetBounds(110, 42, 236, 20);
            btnOk.SetBounds(190, 82, 75, 25);
            btnCancelar.SetBounds(271, 82, 75, 25);
            this.Controls.AddRange(new Control[] { txtServidor, txtBanco, btnOk, btnCancelar });
            this.AcceptButton = btnOk;
            this.CancelButton = btnCancelar;

            ConnectionStringSettings conexao = ConfigurationManager.ConnectionStrings[NomeConexao];
            // Without the entry only Cancel can close the form, and Servidor and BancoDados are
            // left null.
            if (conexao == null)
            {
                txtServidor.Text = "Conexão \"" + NomeConexao + "\" não configurada";
                btnOk.Enabled = false;
                return;
            }
            DbConnectionStringBuilder dados = new DbConnectionStringBuilder { ConnectionString = conexao.ConnectionString };
            // Tries the key names different providers use, in order, and appends the port when
            // present: Server=db1;Port=5432 gives "db1:5432".
            this.Servidor = Valor(dados, "Server", "Data Source", "Host") + (dados.ContainsKey("Port") ? ":" + dados["Port"] : "");
            this.BancoDados = Valor(dados, "Database", "Initial Catalog");
            txtServidor.Text = Servidor;
            txtBanco.Text = BancoDados;
        }

        /// <summary>
        /// Servidor (e porta) da conexão.
        /// </summary>
        public string Servidor { get; private set; }

        public string BancoDados { get; private set; }

        /// <summary>
        /// Returns the value of the first key present, or an empty string when none is;
        /// DbConnectionStringBuilder matches keys without regard to case.
        /// </summary>
        private static string Valor(DbConnectionStringBuilder dados, params string[] chaves)
        {
            foreach (string chave in chaves)
                if (dados.ContainsKey(chave)) return Convert.ToString(dados[chave]);
            return string.Empty;
        }
    }
}
