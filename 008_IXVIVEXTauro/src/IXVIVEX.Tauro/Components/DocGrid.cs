/*
 * Shows, adds, opens and removes files attached to one record of a screen, keeping them in the
 * database through stored procedures keyed by the screen name and a "|"-joined text of the
 * record's key values. Until Keys is set, added files wait in memory in the pendentes table and
 * the parallel conteudos list; setting Keys writes them, then reloads the grid from the database.
 * Every database call gets its accessor from Dados and hands it back to Fechar, so a transaction
 * opened with BeginTransaction (or an assigned clsAcessoDados) is shared and left open, while a
 * throwaway accessor is closed after each call. GetReadOnlyFiles shows another record's files with
 * the toolbar disabled, and the next Carregar drops that state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.Dados;

namespace _ixvivex.Tauro.Components
{
    /// <summary>
    /// Modo de apresentação da grade de documentos.
    /// </summary>
    public enum DocGridMode
    {
        /// <summary>
        /// All names on this line share value 0, which is the default of Mode, so a new control
        /// starts in this mode.
        /// </summary>
        Edit = 0, Normal = 0, Grid = 0, Database = 0, Server = 0, TrafegoUnico = 0,
        Select = 1,
        Icons = 2,
        Blank = 3
    }

    /// <summary>
    /// Grade dos documentos (arquivos) anexados a um registro da tela: incluir, abrir e excluir,
    /// guardados na tabela documento_anexo pela tela (ParentFormName) e pelas chaves do registro (Keys).
    /// </summary>
    public class DocGrid : UserControl
    {
        private readonly DataGridView grid = new DataGridView();
        private readonly ToolStrip barra = new ToolStrip();
        private clsAcessoDados transacao;
        private object[] keys;
        // chaves e tela do registro mostrado por GetReadOnlyFiles (só leitura)
        private object[] chavesLeitura;
        private string formularioLeitura;
        // arquivos incluídos antes de o registro existir (sem chaves): gravados quando as chaves são dadas
        private readonly DataTable pendentes = new DataTable { Columns = { { "sq_documento", typeof(int) }, "nm_arquivo", { "dt_inclusao", typeof(DateTime) } } };
        /// <summary>
        /// Parallel to pendentes.Rows: item i holds the bytes of row i, and GravarPendentes relies
        /// on that alignment.
        /// </summary>
        private readonly List<byte[]> conteudos = new List<byte[]>();

        public DocGrid()
        {
            this.RequiredFiles = new List<string>();
            this.ToolStripEnabled = true;
            barra.Items.Add("Incluir", null, delegate { Incluir(); });
            barra.Items.Add("Abrir", null, delegate { Abrir(); });
            barra.Items.Add("Excluir", null, delegate { ExcluirSelecionado(); });
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid.DoubleClick += delegate { Abrir(); };
            // The grid is added before the bar so that, under WinForms docking order, its Fill
            // only takes the space left below the top-docked toolbar.
            this.Controls.Add(grid);
            this.Controls.Add(barra);
            this.Size = new Size(300, 150);
        }

        public object Certificate { get; set; }

        public clsAcessoDados clsAcessoDados { get; set; }

        public string FullPath { get; set; }

        /// <summary>
        /// Chaves do registro a que os documentos pertencem; ao mudar, a grade é recarregada.
        /// </summary>
        public object[] Keys
        {
            get { return keys; }
            // Pending files are written first so they are stored under the new keys; the reload
            // that follows then shows them with their database ids.
            set { keys = value; GravarPendentes(); Carregar(); }
        }

        public DocGridMode Mode { get; set; }

        public string ParentFormName { get; set; }

        public object Permissions { get; set; }

        public bool RequestAsync { get; set; }

        public bool Required { get; set; }

        /// <summary>
        /// Nomes (ou extensões) dos arquivos que têm de estar anexados.
        /// </summary>
        public List<string> RequiredFiles { get; set; }

        public bool SourceTrash { get; set; }

        public long SqSistema { get; set; }

        // as telas que anexam documentos põem false no designer: a barra segue a grade (Enabled) e ToolStripVisible
        public bool ToolStripEnabled { get; set; }

        /// <summary>
        /// Mostra ou esconde a barra de incluir, abrir e excluir anexos.
        /// </summary>
        public bool ToolStripVisible
        {
            get { return barra.Visible; }
            set { barra.Visible = value; }
        }

        public bool WorkRecentFiles { get; set; }

        public bool WorkTrash { get; set; }

        [System.ComponentModel.Browsable(false)]
        public DataGridViewRowCollection Rows
        {
            get { return grid.Rows; }
        }

        private string Formulario
        {
            // Falls back to the containing form's name, then to this control's own name when it
            // isn't on a form yet.
            get { return string.IsNullOrEmpty(ParentFormName) ? (this.FindForm() == null ? this.Name : this.FindForm().Name) : ParentFormName; }
        }

        private static string Chave(object[] valores)
        {
            // Values are trimmed and joined with "|", e.g. {12, " A "} gives "12|A"; null keys
            // give an empty string.
            return valores == null ? string.Empty : string.Join("|", valores.Select(v => Convert.ToString(v).Trim()).ToArray());
        }

        private clsAcessoDados Dados()
        {
            // Order matters: an open transaction wins over the assigned accessor, and only when
            // neither exists is a new connection made.
            return transacao ?? clsAcessoDados ?? new clsAcessoDados();
        }

        private void Fechar(clsAcessoDados dados)
        {
            // Closes only an accessor that Dados created for this call, never the shared
            // transaction or the externally assigned one.
            if (dados != transacao && dados != clsAcessoDados) dados.FecharConexao();
        }

        private DataTable Consultar(string formulario, string chave, object sqDocumento)
        {
            clsAcessoDados dados = Dados();
            try
            {
                dados.Parametros.Clear();
                dados._ixvivexAddParametro("@nm_formulario", SqlDbType.VarChar, formulario);
                dados._ixvivexAddParametro("@ds_chave", SqlDbType.VarChar, chave);
                dados._ixvivexAddParametro("@sq_documento", SqlDbType.Int, sqDocumento ?? DBNull.Value);
                return dados._ixvivexGetDataTable("dbo.pd_Tauro_ConsultarDocumento");
            }
            finally
            {
                Fechar(dados);
            }
        }

        private void Carregar()
        {
            DataTable dt = pendentes;
            chavesLeitura = null;
            formularioLeitura = null;
            if (keys != null)
            {
                dt = Consultar(Formulario, Chave(keys), null);
                // The file contents column is dropped so the grid doesn't show the raw bytes;
                // OpenFile queries them again by id when needed.
                dt.Columns.Remove("im_arquivo");
            }
            grid.DataSource = dt;
            if (grid.Columns.Contains("sq_documento")) grid.Columns["sq_documento"].Visible = false;
            if (grid.Columns.Contains("nm_arquivo")) grid.Columns["nm_arquivo"].HeaderText = "Arquivo";
            if (grid.Columns.Contains("dt_inclusao")) grid.Columns["dt_inclusao"].HeaderText = "Incluído em";
        }

        private void Incluir()
        {
            using (OpenFileDialog dialogo = new OpenFileDialog())
            {
                if (dialogo.ShowDialog(this.FindForm()) != DialogResult.OK) return;
                // Row and bytes are added together so pendentes and conteudos stay the same
                // length.
                pendentes.Rows.Add(DBNull.Value, Path.GetFileName(dialogo.FileName), DateTime.Now);
                conteudos.Add(File.ReadAllBytes(dialogo.FileName));
            }
            // With keys already set the file is written at once; without keys this call returns
            // early and the file stays pending.
            GravarPendentes();
            Carregar();
        }

        private void GravarPendentes()
        {
            if (keys == null) return;
            for (int i = 0; i < conteudos.Count; i++)
            {
                clsAcessoDados dados = Dados();
                try
                {
                    dados.Parametros.Clear();
                    dados._ixvivexAddParametro("@nm_formulario", SqlDbType.VarChar, Formulario);
                    dados._ixvivexAddParametro("@ds_chave", SqlDbType.VarChar, Chave(keys));
                    dados._ixvivexAddParametro("@nm_arquivo", SqlDbType.VarChar, pendentes.Rows[i]["nm_arquivo"]);
                    dados._ixvivexAddParametro("@im_arquivo", SqlDbType.VarBinary, conteudos[i]);
                    dados._ixvivexExecProcedure("dbo.pd_Tauro_IncluirDocumento");
                }
                finally
                {
                    Fechar(dados);
                }
            }
            pendentes.Clear();
            conteudos.Clear();
        }

        private void Abrir()
        {
            // Pending rows have no sq_documento and aren't stored yet, so nothing is opened until
            // some keys exist.
            if (grid.CurrentRow == null || (keys == null && chavesLeitura == null)) return;
            DataRowView linha = (DataRowView)grid.CurrentRow.DataBoundItem;
            OpenFile(linha["sq_documento"], linha["nm_arquivo"].ToString());
        }

        /// <summary>
        /// Grava o documento numa pasta temporária e o abre com o programa do sistema.
        /// </summary>
        public void OpenFile(object documento, string nome)
        {
            int sq;
            // A numeric document id is looked up in the database; anything else (such as a folder
            // path) gives a null table and takes the file-system branch below.
            DataTable dt = int.TryParse(Convert.ToString(documento), out sq) ? Consultar(formularioLeitura ?? Formulario, Chave(chavesLeitura ?? keys), sq) : null;
            string arquivo;
            if (dt != null && dt.Rows.Count > 0)
            {
                // Only the file name part is kept, so the copy always lands directly in the temp
                // folder; an existing file with that name there is overwritten.
                arquivo = Path.Combine(Path.GetTempPath(), Path.GetFileName(nome ?? dt.Rows[0]["nm_arquivo"].ToString()));
                File.WriteAllBytes(arquivo, (byte[])dt.Rows[0]["im_arquivo"]);
            }
            else
            {
                // Here documento is taken as a folder and nome as the file in it, e.g. "C:\docs"
                // and "a.pdf" give "C:\docs\a.pdf".
                arquivo = Path.Combine(Convert.ToString(documento), nome ?? string.Empty);
                if (!File.Exists(arquivo)) throw new FileNotFoundException("Documento não encontrado.", arquivo);
            }
            // Opens the file with the program the system associates with its extension.
            Process.Start(arquivo);
        }

        private void ExcluirSelecionado()
        {
            // Pending files can't be removed here, since this needs keys and a stored
            // sq_documento.
            if (grid.CurrentRow == null || keys == null) return;
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // The id comes from the bound DataRowView, not from the grid cell, so it works even
            // though the sq_documento column is hidden.
            Apagar(((DataRowView)grid.CurrentRow.DataBoundItem)["sq_documento"]);
            Carregar();
        }

        private void Apagar(object sqDocumento)
        {
            clsAcessoDados dados = Dados();
            try
            {
                dados.Parametros.Clear();
                dados._ixvivexAddParametro("@nm_formulario", SqlDbType.VarChar, Formulario);
                dados._ixvivexAddParametro("@ds_chave", SqlDbType.VarChar, Chave(keys));
                // A null id is sent as DBNull, which is how Excluir asks for all of the record's
                // documents at once.
                dados._ixvivexAddParametro("@sq_documento", SqlDbType.Int, sqDocumento ?? DBNull.Value);
                dados._ixvivexExecProcedure("dbo.pd_Tauro_ExcluirDocumento");
            }
            finally
            {
                Fechar(dados);
            }
        }

        /// <summary>
        /// Exclui todos os documentos do registro (ao excluir o registro).
        /// </summary>
        public void Excluir()
        {
            if (keys == null) return;
            Apagar(null);
            Carregar();
        }

        /// <summary>
        /// Documentos de outro registro (chaves e tela dadas), só para leitura.
        /// </summary>
        public void GetReadOnlyFiles(object[] chaves, int sqSistema, string formulario)
        {
            DataTable dt = Consultar(formulario, Chave(chaves), null);
            dt.Columns.Remove("im_arquivo");
            grid.DataSource = dt;
            // Keys is not changed, so Incluir and ExcluirSelecionado still act on the current
            // record; only the toolbar being disabled keeps the user from them.
            chavesLeitura = chaves;
            formularioLeitura = formulario;
            barra.Enabled = false;
        }

        /// <summary>
        /// Há os documentos obrigatórios (RequiredFiles), ou algum, se Required.
        /// </summary>
        public bool RequiredIsValid()
        {
            // Lazily evaluated, so the names are read from the grid again for each required entry
            // checked.
            IEnumerable<string> nomes = grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(((DataRowView)r.DataBoundItem)["nm_arquivo"]));
            // Matching is a case-insensitive substring test, e.g. required "pdf" is met by
            // "Contrato.PDF"; a null RequiredFiles counts as empty.
            List<string> faltam = (RequiredFiles ?? new List<string>()).Where(f => !nomes.Any(n => n.IndexOf(f, StringComparison.OrdinalIgnoreCase) >= 0)).ToList();
            // Inserted first so the message leads with it, e.g. "Anexe: ao menos um documento,
            // pdf."
            if (Required && grid.Rows.Count == 0) faltam.Insert(0, "ao menos um documento");
            if (faltam.Count == 0) return true;
            MessageBox.Show("Anexe: " + string.Join(", ", faltam.ToArray()) + ".", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        public void Reset()
        {
            // Keys is cleared through the field, not the setter, so pending files are dropped
            // instead of written.
            keys = null;
            pendentes.Clear();
            conteudos.Clear();
            grid.DataSource = null;
        }

        public void Connect()
        {
            // Reuses the assigned accessor when there is one; otherwise a new one is created and
            // kept until Disconnect.
            if (transacao == null) transacao = clsAcessoDados ?? new clsAcessoDados();
        }

        public void Disconnect()
        {
            // The assigned accessor belongs to the caller, so only a connection created by Connect
            // is closed here.
            if (transacao != null && transacao != clsAcessoDados) transacao.FecharConexao();
            transacao = null;
        }

        public void BeginTransaction()
        {
            // Connect guarantees transacao is set; from here until Disconnect every query and
            // write goes through it.
            Connect();
            transacao.IniciarTransacao();
        }

        public void CommitTransaction()
        {
            if (transacao != null) transacao.FinalizarTransacao();
        }

        public void RollbackTransaction()
        {
            // Closes the shared connection without finalizing, but transacao stays set, so Dados
            // keeps returning this accessor until Disconnect.
            if (transacao != null) transacao.FecharConexao();
        }
    }

    /// <summary>
    /// Sistema (módulo) dono dos documentos que o DocGrid lê de outro registro (sqSistema): 2 o de processos.
    /// </summary>
    public enum TipoModulo
    {
        Processo = 2
    }
}
