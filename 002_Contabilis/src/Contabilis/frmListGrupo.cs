/*
 * Shows product groups in a grid as a selection dialog, narrowed by the search text and, when
 * NuInicioGrupo has text, by a starting group element. The chosen code and name come back through
 * SqItem and NmDescricao, with DialogResult.OK. Multiplo is read only in Load, so it must be set
 * before the form is shown. A search runs on load, on the Buscar button and on Enter in the search
 * box, and Enter in the grid confirms like OK. In multiple mode, the codes of every selected row
 * are joined with commas and the names with ", ".
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using DevComponents.DotNetBar;

namespace Contabilis
{
    /// <summary>
    /// Lista dos grupos de produtos para escolha (SqItem = código do grupo, NmDescricao = nome); NuInicioGrupo
    /// limita aos grupos que começam pelo elemento informado (por exemplo "30", material de consumo).
    /// </summary>
    public partial class frmListGrupo : Office2007Form
    {
        private DataTable DtConsulta = new DataTable();

        public bool Multiplo { get; set; }

        public string NuInicioGrupo { get; set; }

        public string SqItem { get; private set; }

        public string NmDescricao { get; private set; }

        public frmListGrupo()
        {
            InitializeComponent();
            gridConsulta.AutoGenerateColumns = false;
        }

        private void frmListGrupo_Load(object sender, EventArgs e)
        {
            gridConsulta.MultiSelect = Multiplo;
            Consultar();
        }

        private void Consultar()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Hashtable keys = new Hashtable();
                // The key is added only when NuInicioGrupo has text, so null or "" sends an empty
                // Hashtable.
                if (!string.IsNullOrEmpty(NuInicioGrupo))
                    keys["nu_inicioGrupo"] = NuInicioGrupo;

                // Each search replaces DtConsulta and rebinds the grid, so earlier selections are
                // lost.
                DtConsulta = Grupo.ConsultarCompleto(txtBuscar.Text.Trim(), keys);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count + " registro(s)";
            }
            catch (Exception ex)
            {
                // On failure the grid keeps its previous data source and count label.
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                // Runs even after an exception, so the wait cursor never stays on.
                Cursor = Cursors.Default;
            }
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Consultar();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                Consultar();
            else if (e.KeyCode == Keys.Down && gridConsulta.Rows.Count > 0)
                gridConsulta.Focus();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (gridConsulta.CurrentRow == null)
            {
                MessageBox.Show("Selecione um grupo!", "Grupo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The current row is read first, so its values stay the result when Multiplo is false
            // or when no row counts as selected below.
            DataRow linha = ((DataRowView)gridConsulta.CurrentRow.DataBoundItem).Row;
            SqItem = linha["cd_grupo"].ToString();
            NmDescricao = linha["nm_grupo"].ToString();
            if (Multiplo)
            {
                string codigos = "", nomes = "";
                foreach (DataGridViewRow row in gridConsulta.Rows)
                {
                    // A row counts if the row or any of its cells is selected, which covers cell
                    // selection as well as full-row selection. For example, selecting "30 Consumo"
                    // and "31 Limpeza" gives SqItem "30,31" and NmDescricao "Consumo, Limpeza".
                    bool marcada = row.Selected;
                    foreach (DataGridViewCell cell in row.Cells)
                        marcada |= cell.Selected;
                    if (!marcada || !(row.DataBoundItem is DataRowView))
                        continue;
                    DataRow sel = ((DataRowView)row.DataBoundItem).Row;
                    codigos += (codigos.Length > 0 ? "," : "") + sel["cd_grupo"];
                    nomes += (nomes.Length > 0 ? ", " : "") + sel["nm_grupo"];
                }
                // If no row qualified, the single current-row values set above are kept.
                if (codigos.Length > 0)
                {
                    SqItem = codigos;
                    NmDescricao = nomes;
                }
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The key is marked handled, and then the same checks and result as OK apply.
                e.Handled = true;
                btnOk_Click(sender, e);
            }
        }
    }
}
