/*
 * Lists the report relations saved for the current company, lets the user build or edit one from a
 * chosen view, and saves it through RelacaoRelatorio. Load binds the view list first, then fills
 * the saved-relations grid, then calls Nova, which selects the first view and builds the column
 * grid. The sqRelacao field is the state the handlers share: it is set by a double click or an
 * insert, and it decides whether Gravar inserts or updates and whether Excluir does anything. The
 * chosen columns are written out as a JSON table by ColunasJson and read back on a double click.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Relações dos relatórios: o usuário escolhe uma visão do sistema (os funcionários...), as colunas que a relação
    /// mostra, com o título e a largura de cada uma, e a orientação da página, e grava a relação com um nome
    /// (RelacaoRelatorio). As relações gravadas são impressas em Minhas Relações (frmRelatorioDinamico), que lê as
    /// colunas do JSON gravado (columnIndex, columnName, headerText, columnWidth).
    /// </summary>
    public partial class frmCadRelacaoRelatorio : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Kept after Load so Gravar can look up the sq_sistema of the selected view.
        /// </summary>
        private DataTable dtViews;
        //relação aberta (null: uma nova)
        private int? sqRelacao = null;

        public frmCadRelacaoRelatorio()
        {
            InitializeComponent();
            // Only the designer columns are shown, bound by DataPropertyName; the other fields
            // (sq_relacao, nm_view, ds_jsonrelacao, tp_orientacao) stay in the bound rows for the
            // double-click handler.
            gridRelacoes.AutoGenerateColumns = false;
            gridColunas.AutoGenerateColumns = false;
        }

        #region Eventos do Formulário

        private void frmCadRelacaoRelatorio_Load(object sender, EventArgs e)
        {
            try
            {
                dtViews = RelacaoRelatorio.obterViewSistema();
                cbbView.DisplayMember = "ds_view";
                cbbView.ValueMember = "nm_view";
                cbbView.DataSource = dtViews;
                // Index 0 is "Retrato" and 1 is "Paisagem"; the index itself is saved as
                // TpOrientacao.
                cbbOrientacao.SelectedIndex = 0;
                CarregarRelacoes();
                // Must run after the views are bound, because Nova selects the first view and
                // CarregarColumns reads cbbView.SelectedValue.
                Nova();
                tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        /// <summary>
        /// KeyPreview is on, so Escape closes the form whichever control has focus.
        /// </summary>
        private void frmCadRelacaoRelatorio_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        #endregion

        #region Métodos

        private void CarregarRelacoes()
        {
            Hashtable keys = new Hashtable();
            keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
            // The list is filtered by the company's CNPJ. The row count needs no adjustment
            // because AllowUserToAddRows is false, so there is no blank new-row line.
            gridRelacoes.DataSource = RelacaoRelatorio.ConsultarCompleto(null, keys);
            tsContador.Text = gridRelacoes.Rows.Count + " Relação(ões)";
        }

        /// <summary>
        /// As colunas da visão escolhida (lidas de uns poucos registros dela), todas marcadas, com o nome por título.
        /// </summary>
        private void CarregarColunas(DataTable dtColunasGravadas)
        {
            DataTable dtColunas = new DataTable();
            dtColunas.Columns.Add("fl_exibir", typeof(bool));
            dtColunas.Columns.Add("columnName");
            dtColunas.Columns.Add("headerText");
            dtColunas.Columns.Add("columnWidth", typeof(int));

            if (cbbView.SelectedValue != null)
            {
                Hashtable keys = new Hashtable();
                keys["nm_view"] = cbbView.SelectedValue.ToString();
                keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                // Only the schema of the result is used, so a small sample of rows is enough.
                keys["top_5"] = 1;
                DataTable dtView = RelacaoRelatorio.ConsultarViewRelacao(keys);
                foreach (DataColumn coluna in dtView.Columns)
                {
                    // Keeps the text before the first '#'; for example, a column named "a#b" is
                    // listed as "a". The nu_cnpj column is left out of the grid.
                    string nome = coluna.ColumnName.Split('#')[0];
                    if (nome == "nu_cnpj")
                        continue;
                    // If a saved list is passed, a column is checked only when its name appears
                    // there, and it takes the saved title and width. With null, every column is
                    // checked, titled by its name, with a width of 100. If a name appears twice in
                    // the saved list, the last match wins.
                    DataRow gravada = null;
                    if (dtColunasGravadas != null)
                        foreach (DataRow linha in dtColunasGravadas.Rows)
                            if (linha["columnName"].ToString() == nome)
                                gravada = linha;
                    dtColunas.Rows.Add(dtColunasGravadas == null || gravada != null, nome,
                        gravada != null ? gravada["headerText"].ToString() : nome,
                        gravada != null ? Convert.ToInt32(gravada["columnWidth"]) : 100);
                }
            }
            // With no view selected, the grid gets an empty table that still has the four columns.
            gridColunas.DataSource = dtColunas;
        }

        private void Nova()
        {
            sqRelacao = null;
            txtNome.Text = "";
            cbbOrientacao.SelectedIndex = 0;
            // Guards against an empty view list; CarregarColunas then yields an empty grid.
            if (cbbView.Items.Count > 0)
                cbbView.SelectedIndex = 0;
            CarregarColunas(null);
            btnExcluir.Enabled = false;
            tsMensagem.Text = "Nova relação";
        }

        /// <summary>
        /// As colunas marcadas, na ordem da grade, como a impressão as lê.
        /// </summary>
        private string ColunasJson()
        {
            DataTable dtJson = new DataTable();
            dtJson.Columns.Add("columnIndex", typeof(int));
            dtJson.Columns.Add("columnName");
            dtJson.Columns.Add("headerText");
            dtJson.Columns.Add("columnWidth", typeof(int));
            // Commits a cell still in edit, such as a checkbox just toggled, so the loop below
            // reads its value.
            gridColunas.EndEdit();
            foreach (DataGridViewRow linha in gridColunas.Rows)
            {
                DataRowView coluna = linha.DataBoundItem as DataRowView;
                if (coluna == null || coluna["fl_exibir"] == DBNull.Value || !(bool)coluna["fl_exibir"])
                    continue;
                int largura;
                // A width that does not parse, or is zero or negative, falls back to 100.
                if (!int.TryParse(coluna["columnWidth"].ToString(), out largura) || largura <= 0)
                    largura = 100;
                // columnIndex counts only the checked rows, so gaps disappear: checking the 1st
                // and 3rd rows gives indices 0 and 1. A blank title falls back to the column name.
                dtJson.Rows.Add(dtJson.Rows.Count, coluna["columnName"], coluna["headerText"].ToString().Trim().Length == 0 ? coluna["columnName"] : coluna["headerText"], largura);
            }
            // Returns null when nothing is checked, and Gravar treats that as a validation
            // failure.
            return dtJson.Rows.Count == 0 ? null : Newtonsoft.Json.JsonConvert.SerializeObject(dtJson);
        }

        #endregion

        #region Botões

        private void btnNova_Click(object sender, EventArgs e)
        {
            Nova();
        }

        private void cbbView_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // Choosing another view discards the saved choices and rebuilds every column as
                // checked.
                CarregarColunas(null);
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void gridRelacoes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on the header row arrives with RowIndex -1 and is ignored.
            if (e.RowIndex < 0)
                return;
            try
            {
                DataRowView relacao = (DataRowView)gridRelacoes.Rows[e.RowIndex].DataBoundItem;
                sqRelacao = Convert.ToInt32(relacao["sq_relacao"]);
                txtNome.Text = relacao["nm_relacao"].ToString();
                // Must come before CarregarColunas, which builds the grid from
                // cbbView.SelectedValue.
                cbbView.SelectedValue = relacao["nm_view"].ToString();
                // Only "1" maps to Paisagem; any other value opens as Retrato.
                cbbOrientacao.SelectedIndex = relacao["tp_orientacao"].ToString() == "1" ? 1 : 0;
                // The stored JSON is read back as a DataTable and matched to the view's columns by
                // columnName.
                CarregarColunas(Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(relacao["ds_jsonrelacao"].ToString()));
                btnExcluir.Enabled = true;
                tsMensagem.Text = "Alterando a relação " + txtNome.Text;
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtNome.Text.Trim().Length == 0)
                {
                    MessageBox.Show("Informe o nome da relação.", Constante.TITULO_GRAVACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtNome.Focus();
                    return;
                }
                string json = ColunasJson();
                if (cbbView.SelectedValue == null || json == null)
                {
                    MessageBox.Show("Escolha a visão e ao menos uma coluna.", Constante.TITULO_GRAVACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                RelacaoRelatorio relacao = new RelacaoRelatorio();
                relacao.NuCnpj = frmPrincipal.nu_cnpj;
                relacao.NmRelacao = txtNome.Text;
                relacao.NmView = cbbView.SelectedValue.ToString();
                // Single quotes are doubled so the name can be used inside the DataTable.Select
                // filter expression.
                DataRow[] view = dtViews.Select("nm_view = '" + relacao.NmView.Replace("'", "''") + "'");
                // If the view is not found or its sq_sistema is DBNull, SqSistema is null.
                relacao.SqSistema = view.Length > 0 && view[0]["sq_sistema"] != DBNull.Value ? (int?)Convert.ToInt32(view[0]["sq_sistema"]) : null;
                relacao.SqGrupoempresa = frmPrincipal.sq_grupoEmpresa;
                relacao.NuCpfusuario = frmPrincipal.nu_cpfUsuario;
                relacao.DsJsonrelacao = json;
                relacao.TpOrientacao = cbbOrientacao.SelectedIndex;
                // With an open relation this is an update; otherwise the key is read back after
                // Inserir, so the next Gravar on the same relation updates instead of inserting
                // again.
                if (sqRelacao.HasValue)
                {
                    relacao.SqRelacao = sqRelacao.Value;
                    relacao.Atualizar();
                }
                else
                {
                    relacao.Inserir();
                    sqRelacao = relacao.SqRelacao;
                }
                CarregarRelacoes();
                tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                btnExcluir.Enabled = true;
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // With no open relation this does nothing; Nova also disables the button in that
            // state.
            if (!sqRelacao.HasValue)
                return;
            try
            {
                if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
                RelacaoRelatorio relacao = new RelacaoRelatorio();
                relacao.NuCnpj = frmPrincipal.nu_cnpj;
                relacao.SqRelacao = sqRelacao.Value;
                relacao.Excluir();
                CarregarRelacoes();
                // Clears the form after the delete, so sqRelacao no longer points at the removed
                // row.
                Nova();
                tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        #endregion
    }
}
