/*
 * Lets the user choose which enabled tables to migrate and copies them from the source MySQL
 * connection to the destination one. The grid is filled from DataBaseImportDefinitions; on Import,
 * ImportarTabela copies each checked table, MarcarImportada records it, and the grid is reloaded
 * from the refreshed definitions. For each table only the columns both sides share are read from
 * the source, filtered by the unit's CNPJ and year when those columns exist, and written with
 * REPLACE INTO in one transaction per table. Table and column names pass through Nome before
 * entering SQL text.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MySqlConnector;

namespace _ixvivex.Tauro.Components.DataBaseImport
{
    /// <summary>
    /// Janela da migração de dados: importa, da base de origem (a conexão "BaseMigracao" do arquivo de configuração,
    /// nesta máquina), os registros da unidade gestora (e do exercício, nas tabelas que o têm) das tabelas que as
    /// definições da migração habilitam, para as tabelas de destino da base do Contabilis. Registros de mesma chave
    /// são substituídos; as colunas que só uma das tabelas tem ficam de fora.
    /// </summary>
    public class DataBaseImportWindow : Form
    {
        public const string NOME_CONEXAO_ORIGEM = "BaseMigracao";
        private const string NOME_CONEXAO_DESTINO = "Contabilis";

        /// <summary>
        /// Built from RuntimeInfo's CNPJ and year; supplies the grid rows, the filter values for
        /// the source query and the record of each import.
        /// </summary>
        private readonly DataBaseImportDefinitions definicoes;
        private readonly Label lblOrigem = new Label();
        private readonly DataGridView gridTabelas = new DataGridView();
        private readonly Button btnImportar = new Button();
        private readonly Button btnFechar = new Button();
        private readonly ProgressBar barra = new ProgressBar();
        private readonly Label lblMensagem = new Label();

        public DataBaseImportWindow(string nmUnidGestora)
        {
            definicoes = new DataBaseImportDefinitions(RuntimeInfo.Instance.NuCnpj, RuntimeInfo.Instance.DtAno);
            this.Name = "DataBaseImportWindow";
            this.Text = "Migração de Dados - " + nmUnidGestora + " (" + definicoes.DtAno + ")";
            this.Size = new Size(640, 420);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MinimizeBox = false;

            lblOrigem.SetBounds(10, 10, 610, 20);
            lblOrigem.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            // A missing source connection is reported in this label's text rather than raised.
            lblOrigem.Text = "Base de origem: " + DescricaoOrigem();

            gridTabelas.Name = "gridTabelas";
            gridTabelas.SetBounds(10, 35, 605, 260);
            gridTabelas.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gridTabelas.AllowUserToAddRows = false;
            gridTabelas.AllowUserToDeleteRows = false;
            gridTabelas.RowHeadersVisible = false;
            gridTabelas.BackgroundColor = Color.White;
            // Column order here must match the value order passed to Rows.Add in CarregarTabelas.
            gridTabelas.Columns.Add(new DataGridViewCheckBoxColumn { Name = "fl_importar", HeaderText = "Importar", Width = 60 });
            gridTabelas.Columns.Add(new DataGridViewTextBoxColumn { Name = "nm_tabelaorigem", HeaderText = "Tabela de Origem", Width = 170, ReadOnly = true });
            gridTabelas.Columns.Add(new DataGridViewTextBoxColumn { Name = "nm_tabeladestino", HeaderText = "Tabela de Destino", Width = 170, ReadOnly = true });
            gridTabelas.Columns.Add(new DataGridViewTextBoxColumn { Name = "dt_importacao", HeaderText = "Importada em", Width = 110, ReadOnly = true });
            gridTabelas.Columns.Add(new DataGridViewTextBoxColumn { Name = "qt_registros", HeaderText = "Registros", Width = 70, ReadOnly = true });

            barra.SetBounds(10, 305, 605, 18);
            barra.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblMensagem.SetBounds(10, 330, 420, 40);
            lblMensagem.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            btnImportar.SetBounds(440, 340, 85, 25);
            btnImportar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnImportar.Name = "btnImportar";
            btnImportar.Text = "Importar";
            btnImportar.Click += btnImportar_Click;
            btnFechar.SetBounds(530, 340, 85, 25);
            btnFechar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnFechar.Name = "btnFechar";
            btnFechar.Text = "Fechar";
            btnFechar.Click += delegate { this.Close(); };

            this.Controls.AddRange(new Control[] { lblOrigem, gridTabelas, barra, lblMensagem, btnImportar, btnFechar });
            // The grid is filled on Load, which runs the definitions query once; later reloads
            // follow MarcarImportada clearing that cached table.
            this.Load += delegate { CarregarTabelas(); };
        }

        /// <summary>
        /// O servidor e a base da conexão de origem (sem a senha).
        /// </summary>
        private static string DescricaoOrigem()
        {
            ConnectionStringSettings origem = ConfigurationManager.ConnectionStrings[NOME_CONEXAO_ORIGEM];
            if (origem == null)
                return "(a conexão \"" + NOME_CONEXAO_ORIGEM + "\" não está no arquivo de configuração)";
            // Only server and database are taken from the parsed string, so the password never
            // reaches the label.
            MySqlConnectionStringBuilder conexao = new MySqlConnectionStringBuilder(origem.ConnectionString);
            return conexao.Server + " / " + conexao.Database;
        }

        private void CarregarTabelas()
        {
            gridTabelas.Rows.Clear();
            // Tables never imported (null dt_importacao) start checked; imported ones start
            // unchecked and show their date and row count, each empty when null.
            foreach (DataRow tabela in definicoes.Tabelas.Rows)
                gridTabelas.Rows.Add(tabela["dt_importacao"] == DBNull.Value, tabela["nm_tabelaorigem"], tabela["nm_tabeladestino"],
                    tabela["dt_importacao"] == DBNull.Value ? "" : Convert.ToDateTime(tabela["dt_importacao"]).ToString("dd/MM/yyyy HH:mm"),
                    tabela["qt_registros"] == DBNull.Value ? "" : tabela["qt_registros"].ToString());
        }

        private void btnImportar_Click(object sender, EventArgs e)
        {
            // Commits a pending checkbox edit so a box ticked just before the click is counted.
            gridTabelas.EndEdit();
            // Convert.ToBoolean of a null cell value gives false, so untouched boxes count as
            // unchecked.
            List<DataGridViewRow> marcadas = gridTabelas.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToBoolean(r.Cells["fl_importar"].Value)).ToList();
            if (marcadas.Count == 0)
            {
                MessageBox.Show("Marque as tabelas a importar.", "Migração", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            btnImportar.Enabled = false;
            // The bar advances one step per table, not per record.
            barra.Maximum = marcadas.Count;
            barra.Value = 0;
            int total = 0;
            // Holds the table in progress so the failure message can name where the migration
            // stopped.
            string tabelaAtual = "";
            try
            {
                ConnectionStringSettings origem = ConfigurationManager.ConnectionStrings[NOME_CONEXAO_ORIGEM];
                // Throwing here sends a missing source connection to the catch below, which shows
                // it in a message box.
                if (origem == null)
                    throw new ConfigurationErrorsException("A conexão \"" + NOME_CONEXAO_ORIGEM + "\" (base de origem) não está no arquivo de configuração do programa.");
                using (MySqlConnection conexaoOrigem = new MySqlConnection(origem.ConnectionString))
                using (MySqlConnection conexaoDestino = new MySqlConnection(ConfigurationManager.ConnectionStrings[NOME_CONEXAO_DESTINO].ConnectionString))
                {
                    conexaoOrigem.Open();
                    conexaoDestino.Open();
                    foreach (DataGridViewRow linha in marcadas)
                    {
                        tabelaAtual = linha.Cells["nm_tabelaorigem"].Value.ToString();
                        lblMensagem.Text = "Importando " + tabelaAtual + "...";
                        // Lets the label repaint, since the loop runs on the UI thread.
                        Application.DoEvents();
                        int registros = ImportarTabela(conexaoOrigem, conexaoDestino, tabelaAtual, linha.Cells["nm_tabeladestino"].Value.ToString());
                        // Each table is recorded right after its commit, so when a later table
                        // fails the earlier ones stay imported and marked.
                        definicoes.MarcarImportada(tabelaAtual, registros);
                        total += registros;
                        barra.Value++;
                    }
                }
                // Reloads from the database, since MarcarImportada cleared the cached definitions.
                CarregarTabelas();
                lblMensagem.Text = "Migração concluída: " + total + " registro(s) de " + marcadas.Count + " tabela(s).";
            }
            catch (Exception ex)
            {
                lblMensagem.Text = "A migração parou em " + tabelaAtual + ".";
                MessageBox.Show(ex.Message, "Migração", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Re-enabled whether the run finished or failed.
                btnImportar.Enabled = true;
            }
        }

        private static string Nome(string tabela)
        {
            // Only letters, digits and underscore pass; anything else, null included via the empty
            // string, throws and stops the migration at that table. Backticks quote the name for
            // MySQL.
            if (!Regex.IsMatch(tabela ?? "", "^[A-Za-z0-9_]+$"))
                throw new ArgumentException("Nome de tabela inválido nas definições da migração: " + tabela);
            return "`" + tabela + "`";
        }

        private static List<string> Colunas(MySqlConnection conexao, string tabela)
        {
            // LIMIT 0 returns no rows but still exposes the column names; Nome checks the table
            // name first.
            using (MySqlCommand comando = new MySqlCommand("SELECT * FROM " + Nome(tabela) + " LIMIT 0", conexao))
            using (MySqlDataReader leitor = comando.ExecuteReader())
                return Enumerable.Range(0, leitor.FieldCount).Select(i => leitor.GetName(i)).ToList();
        }

        /// <summary>
        /// Copia os registros da unidade (e do exercício, se a tabela de origem o tem) numa transação; devolve quantos.
        /// </summary>
        private int ImportarTabela(MySqlConnection conexaoOrigem, MySqlConnection conexaoDestino, string tabelaOrigem, string tabelaDestino)
        {
            List<string> colunasOrigem = Colunas(conexaoOrigem, tabelaOrigem);
            List<string> colunasDestino = Colunas(conexaoDestino, tabelaDestino);
            // Keeps source order and source spelling, matching case-insensitively: source (id,
            // NU_CNPJ, obs) against destination (id, nu_cnpj) gives id, NU_CNPJ.
            List<string> colunas = colunasOrigem.Where(c => colunasDestino.Contains(c, StringComparer.OrdinalIgnoreCase)).ToList();

            DataTable dados = new DataTable();
            // Each filter starts with AND after WHERE 1 = 1, so none, one or both can be appended;
            // a table with neither column is copied whole.
            string filtro = "";
            if (colunasOrigem.Contains("nu_cnpj", StringComparer.OrdinalIgnoreCase))
                filtro += " AND t.nu_cnpj = @nu_cnpj";
            if (colunasOrigem.Contains("dt_ano", StringComparer.OrdinalIgnoreCase))
                filtro += " AND t.dt_ano = @dt_ano";
            using (MySqlCommand comando = new MySqlCommand("SELECT " + string.Join(", ", colunas.Select(c => "t." + Nome(c))) +
                " FROM " + Nome(tabelaOrigem) + " t WHERE 1 = 1" + filtro, conexaoOrigem))
            {
                // Both parameters are added every time; one the text does not reference has no
                // effect on the query.
                comando.Parameters.AddWithValue("@nu_cnpj", definicoes.NuCnpj);
                comando.Parameters.AddWithValue("@dt_ano", definicoes.DtAno);
                using (MySqlDataReader leitor = comando.ExecuteReader())
                    dados.Load(leitor);
            }

            using (MySqlTransaction transacao = conexaoDestino.BeginTransaction())
            {
                // REPLACE INTO replaces an existing row with the same primary or unique key, so
                // running an import again overwrites rows instead of duplicating them.
                string sql = "REPLACE INTO " + Nome(tabelaDestino) + " (" + string.Join(", ", colunas.Select(Nome)) + ") VALUES (" +
                    string.Join(", ", colunas.Select((c, i) => "@p" + i)) + ")";
                foreach (DataRow registro in dados.Rows)
                {
                    using (MySqlCommand comando = new MySqlCommand(sql, conexaoDestino, transacao))
                    {
                        for (int i = 0; i < colunas.Count; i++)
                            comando.Parameters.AddWithValue("@p" + i, registro[i]);
                        comando.ExecuteNonQuery();
                    }
                }
                // Commit comes only after every row; an exception before it leaves the transaction
                // uncommitted, and disposing it rolls back, so each table is kept whole or not at
                // all.
                transacao.Commit();
            }
            // The count of rows read from the source, which equals the rows sent; this is what
            // MarcarImportada records.
            return dados.Rows.Count;
        }
    }
}
