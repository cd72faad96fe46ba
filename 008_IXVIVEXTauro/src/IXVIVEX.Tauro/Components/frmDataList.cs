/*
 * Modal list picker for a DataList: builds grid columns from the DataList configuration, lets the
 * user narrow the rows by typing in a search box, and hands the chosen rows back in Escolhidas
 * when it closes with OK. The search filter, the group sort and the record count all act on the
 * table's DefaultView, which is also the grid's data source. Enter, double click or OK choose;
 * Cancel or Esc close with nothing chosen.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace _ixvivex.Tauro.Components
{
    /// <summary>
    /// Janela de lista do DataList: mostra as colunas visíveis do resultado, com busca, para o usuário escolher.
    /// </summary>
    internal class frmDataList : Form
    {
        private readonly DataList dataList;
        private readonly DataTable tabela;
        private readonly DataGridView grid = new DataGridView();
        private readonly TextBox txtBusca = new TextBox();
        private readonly Button btnOk = new Button();
        private readonly Button btnCancelar = new Button();
        private readonly Label lblTotal = new Label();

        /// <summary>
        /// Starts as an empty array so callers never get null; filled only when the dialog closes
        /// with OK.
        /// </summary>
        public DataRow[] Escolhidas { get; private set; }

        public frmDataList(DataList dataList, DataTable tabela)
        {
            this.dataList = dataList;
            this.tabela = tabela;
            this.Escolhidas = new DataRow[0];
            DataListFormSettings config = dataList.DataListConfig.DataListFormSettings;
            // Title and size fall back to "Listagem" and 600 by 400 when the settings leave them
            // empty.
            this.Text = string.IsNullOrEmpty(config.Title) ? "Listagem" : config.Title;
            this.Size = config.Size.IsEmpty ? new Size(600, 400) : config.Size;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MinimizeBox = this.MaximizeBox = false;
            this.ShowInTaskbar = false;
            // KeyPreview lets OnKeyDown see the keys typed in the search box before the box
            // handles them.
            this.KeyPreview = true;

            Panel topo = new Panel { Dock = DockStyle.Top, Height = 28 };
            Label lblBusca = new Label { Text = "Buscar:", AutoSize = true, Location = new Point(6, 7) };
            txtBusca.Location = new Point(55, 4);
            txtBusca.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            txtBusca.Width = this.ClientSize.Width - 62;
            txtBusca.TextChanged += delegate { Filtrar(); };
            topo.Controls.Add(lblBusca);
            topo.Controls.Add(txtBusca);

            Panel rodape = new Panel { Dock = DockStyle.Bottom, Height = 34 };
            lblTotal.AutoSize = true;
            lblTotal.Location = new Point(6, 10);
            btnOk.Text = "OK";
            btnOk.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            // The footer panel has no real width yet; the Resize handler below keeps the buttons
            // 170 and 85 pixels from its right edge once it is laid out.
            btnOk.SetBounds(rodape.Width - 170, 5, 80, 24);
            btnOk.Click += delegate { Escolher(); };
            btnCancelar.Text = "Cancelar";
            btnCancelar.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            btnCancelar.SetBounds(rodape.Width - 85, 5, 80, 24);
            btnCancelar.DialogResult = DialogResult.Cancel;
            rodape.Controls.Add(lblTotal);
            rodape.Controls.Add(btnOk);
            rodape.Controls.Add(btnCancelar);
            rodape.Resize += delegate
            {
                btnOk.Left = rodape.Width - 170;
                btnCancelar.Left = rodape.Width - 85;
            };
            this.CancelButton = btnCancelar;

            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = grid.AllowUserToDeleteRows = false;
            grid.AutoGenerateColumns = false;
            grid.RowHeadersVisible = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.MultiSelect = config.MultiSelect;
            grid.DoubleClick += delegate { Escolher(); };
            grid.KeyDown += grid_KeyDown;

            foreach (DataListColumn coluna in dataList.DataListConfig.DataListColumnCollection)
            {
                // Hidden columns, columns without a data property and columns the table does not
                // have are skipped.
                if (!coluna.Visible || coluna.DataPropertyName == null || !tabela.Columns.Contains(coluna.DataPropertyName)) continue;
                DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
                c.Name = coluna.Name ?? coluna.DataPropertyName;
                c.DataPropertyName = coluna.DataPropertyName;
                c.HeaderText = coluna.HeaderText;
                c.FillWeight = coluna.Width > 0 ? coluna.Width : 100; // a largura das colunas é proporcional (as telas as somam perto de 100)
                c.DefaultCellStyle.Alignment = coluna.Alignment;
                c.Tag = coluna;
                grid.Columns.Add(c);
            }
            // When no configured column matched, the grid shows every table column instead of
            // none.
            if (grid.Columns.Count == 0) grid.AutoGenerateColumns = true;
            grid.CellFormatting += grid_CellFormatting;

            List<string> grupos = dataList.DataListConfig.GroupByColumns;
            if (grupos != null && grupos.Count > 0)
                tabela.DefaultView.Sort = string.Join(", ", grupos.Where(g => tabela.Columns.Contains(g)).ToArray());
            grid.DataSource = tabela.DefaultView;

            this.Controls.Add(grid);
            this.Controls.Add(rodape);
            this.Controls.Add(topo);
            AtualizarTotal();
        }

        private void grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataListColumn coluna = grid.Columns[e.ColumnIndex].Tag as DataListColumn;
            if (coluna == null || e.Value == null || e.Value == DBNull.Value) return;
            // Null values and booleans drawn as images keep the grid's own formatting; only
            // columns with a CellFormat other than None are formatted by the column.
            if (e.Value is bool && (coluna.BooleanImage.TrueImage != null || coluna.BooleanImage.FalseImage != null)) return;
            if (coluna.CellFormat != DataListColumn.Format.None)
            {
                e.Value = coluna.Formatar(e.Value);
                e.FormattingApplied = true;
            }
        }

        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                Escolher();
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            txtBusca.Focus();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // Down arrow moves from the search box to the grid; Enter in the box chooses the
            // current row directly.
            if (e.KeyCode == Keys.Down && txtBusca.Focused) grid.Focus();
            else if (e.KeyCode == Keys.Enter && txtBusca.Focused) Escolher();
        }

        private void Filtrar()
        {
            // Escapes the text for a LIKE literal: quotes are doubled and [, * and % wrapped in
            // brackets. The [ goes first, otherwise the brackets added for * and % would be
            // escaped again; "50%" becomes "50[%]".
            string busca = txtBusca.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
            if (busca.Length == 0)
            {
                tabela.DefaultView.RowFilter = string.Empty;
            }
            else
            {
                // Matches against every table column, shown or not, converted to text, so "12"
                // finds any row with 12 anywhere in any column.
                tabela.DefaultView.RowFilter = string.Join(" OR ", tabela.Columns.Cast<DataColumn>()
                    .Select(c => "CONVERT([" + c.ColumnName + "], 'System.String') LIKE '%" + busca + "%'").ToArray());
            }
            AtualizarTotal();
        }

        private void AtualizarTotal()
        {
            lblTotal.Text = tabela.DefaultView.Count + " registro(s)";
        }

        private void Escolher()
        {
            // Rows come back in grid order, not in click order; with no selection the current row
            // is used, and with neither the dialog stays open. Setting DialogResult closes the
            // modal form.
            DataRow[] linhas = grid.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index)
                .Select(r => ((DataRowView)r.DataBoundItem).Row).ToArray();
            if (linhas.Length == 0 && grid.CurrentRow != null) linhas = new[] { ((DataRowView)grid.CurrentRow.DataBoundItem).Row };
            if (linhas.Length == 0) return;
            this.Escolhidas = linhas;
            this.DialogResult = DialogResult.OK;
        }
    }
}
