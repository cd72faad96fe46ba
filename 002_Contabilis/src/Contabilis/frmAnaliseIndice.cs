/*
 * Loads the economic indices of one LDO into an editable grid and saves them back with that LDO.
 * The LDO is identified by the company CNPJ and the year in txtLdo. Carregar fetches the Ldo
 * through ObterLdo, binds its index table to the grid and labels the value columns by year.
 * btnGravar_Click commits pending grid edits, drops blank rows from a copy, writes the copy
 * through Ldo.Atualizar and reloads. DtIndices is the state the two share; it is null while no LDO
 * is loaded, and saving then does nothing.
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
    /// Índices da LDO (botão Índices): os índices econômicos da LDO do exercício (IPCA, PIB…), realizados nos três anos
    /// anteriores e previstos para os quatro seguintes, que o estudo de estimativa da receita da LDO
    /// (frmCadLDOPrevisaoReceita) lê; são informados e analisados aqui e gravados com a LDO (Ldo.LdoIndices).
    /// </summary>
    public partial class frmAnaliseIndice : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Table bound to gridIndices. Its nu_cnpj and dt_anoldo column defaults also record which
        /// LDO was loaded, and btnGravar_Click reads that back.
        /// </summary>
        private DataTable DtIndices;

        public frmAnaliseIndice()
        {
            InitializeComponent();
        }

        private void frmAnaliseIndice_Load(object sender, EventArgs e)
        {
            // ObterLdo reads the year from txtLdo, so the box is filled from the main form's
            // reference year before the first load.
            txtLdo.Text = frmPrincipal.anoReferencia;
            Carregar();
        }

        /// <summary>
        /// Rebuilds the Ldo header (name, law number, publication date) from the first row found
        /// for the CNPJ and the trimmed year in txtLdo. Returns null when no row exists, and
        /// Carregar treats null as an LDO that is not registered.
        /// </summary>
        private Ldo ObterLdo()
        {
            Hashtable keys = new Hashtable();
            keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
            keys["dt_anoLdo"] = txtLdo.Text.Trim();
            DataTable dt = Ldo.Consultar(null, keys);
            if (dt.Rows.Count == 0) return null;

            Ldo ldo = new Ldo();
            ldo.NuCnpj = frmPrincipal.nu_cnpj;
            ldo.DtAnoldo = txtLdo.Text.Trim();
            ldo.NmLdo = dt.Rows[0]["nm_ldo"].ToString();
            ldo.NuLei = dt.Rows[0]["nu_lei"].ToString();
            ldo.DtPublicacao = dt.Rows[0]["dt_publicacao"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(dt.Rows[0]["dt_publicacao"]);
            return ldo;
        }

        private void Carregar()
        {
            try
            {
                Ldo ldo = ObterLdo();
                if (ldo == null)
                {
                    // Clearing DtIndices as well as the grid makes btnGravar_Click return at once
                    // until a valid LDO is loaded.
                    gridIndices.DataSource = null;
                    DtIndices = null;
                    tsMensagem.Text = "LDO " + txtLdo.Text.Trim() + " não cadastrada.";
                    tsContador.Text = "";
                    return;
                }
                DtIndices = ldo.getLdoIndices();
                // Rows added in the grid start with the loaded LDO's key, so the user types only
                // the index data.
                DtIndices.Columns["nu_cnpj"].DefaultValue = ldo.NuCnpj;
                DtIndices.Columns["dt_anoldo"].DefaultValue = ldo.DtAnoldo;
                gridIndices.DataSource = DtIndices;
                AplicarAno(int.Parse(ldo.DtAnoldo));
                tsMensagem.Text = ldo.NmLdo;
                tsContador.Text = DtIndices.Rows.Count + " Registro(s)";
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        /// <summary>
        /// The seven columns run from ano minus four to ano plus two. For LDO year Y, the three
        /// realized columns read Y-4, Y-3 and Y-2, and the four forecast columns read Y-1, Y, Y+1
        /// and Y+2.
        /// </summary>
        private void AplicarAno(int ano)
        {
            col_vl_realizado1.HeaderText = (ano - 4).ToString();
            col_vl_realizado2.HeaderText = (ano - 3).ToString();
            col_vl_realizado3.HeaderText = (ano - 2).ToString();
            col_vl_previsto1.HeaderText = (ano - 1).ToString();
            col_vl_previsto2.HeaderText = ano.ToString();
            col_vl_previsto3.HeaderText = (ano + 1).ToString();
            col_vl_previsto4.HeaderText = (ano + 2).ToString();
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Carregar();
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (DtIndices == null) return;
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                Cursor = Cursors.WaitCursor;
                // EndEdit pushes the cell being edited into its row, and EndCurrentEdit then
                // commits that row to DtIndices, so the copy below includes the last typing. The
                // position check skips the call when there is no current row.
                gridIndices.EndEdit();
                CurrencyManager linhas = (CurrencyManager)BindingContext[DtIndices];
                if (linhas.Position >= 0 && linhas.Position < linhas.Count) linhas.EndCurrentEdit();
                // a linha nova da grade, deixada em branco, não é índice
                DataTable indices = DtIndices.Copy();
                // Select returns an array, so rows can be removed from the copy inside the loop. A
                // row with an empty sigla is dropped only when all its vl_ columns are empty;
                // otherwise the save stops and the bound table is left as it was.
                foreach (DataRow linha in indices.Select("sg_indice IS NULL OR sg_indice = ''"))
                {
                    foreach (DataColumn coluna in indices.Columns)
                        if (coluna.ColumnName.StartsWith("vl_") && linha[coluna] != DBNull.Value)
                        {
                            MessageBox.Show("Informe a sigla de cada índice.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    indices.Rows.Remove(linha);
                }
                // The year comes back from the column default, so the LDO that was loaded is the
                // one saved, even if txtLdo was changed without reloading.
                txtLdo.Text = DtIndices.Columns["dt_anoldo"].DefaultValue.ToString();
                Ldo ldo = ObterLdo();
                ldo.LdoIndices = indices;
                ldo.Atualizar();
                Carregar();
                tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void frmAnaliseIndice_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }
    }
}
