/*
 * Filters the rows of a bound DataGridView by the text typed into an inner TextBox, and reruns on
 * every text change. Filtrar first hides InvisibleColumns. It then either sets a LIKE-based
 * RowFilter on the DataView that Visao resolves from the grid's data source, or, when no DataView
 * is found or WorkFilterCellsGrid is set, sets each grid row's Visible by scanning formatted cell
 * values. Afterwards it raises RowFiltered with the view, then TextSearchFinishChanged.
 * PersistRowFilter is ANDed into the view filter on every pass, and Enter or Down in the box can
 * hand control to the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace _ixvivex.Tauro
{
    /// <summary>
    /// Linhas que ficaram visíveis depois da filtragem da FindBox.
    /// </summary>
    public class PesquisarEventArgs : EventArgs
    {
        public PesquisarEventArgs(DataView defaultView)
        {
            this.DefaultView = defaultView;
        }

        /// <summary>
        /// Holds the view whose RowFilter was just set, or a new empty DataView when the grid was
        /// filtered cell by cell without a DataView source.
        /// </summary>
        public DataView DefaultView { get; private set; }
    }

    /// <summary>
    /// Handlers receive only the event arguments, with no sender.
    /// </summary>
    public delegate void RowFilteredEventHandler(PesquisarEventArgs p);
}

namespace _ixvivex.Tauro.Components
{
    /// <summary>
    /// Caixa de pesquisa que filtra as linhas da grade ligada (GridViewSource) pelo texto digitado.
    /// </summary>
    [DefaultEvent("RowFiltered")]
    public class FindBox : UserControl
    {
        public event RowFilteredEventHandler RowFiltered;

        /// <summary>
        /// A busca digitada terminou (depois do filtro).
        /// </summary>
        public event EventHandler TextSearchFinishChanged;

        private readonly TextBox txtBusca = new TextBox();
        /// <summary>
        /// Default colour of the one-pixel frame drawn in OnPaint.
        /// </summary>
        private Color borderColor = Color.FromArgb(101, 147, 207);

        public FindBox()
        {
            this.ExceptionColumns = new List<string>();
            this.InvisibleColumns = new List<string>();
            txtBusca.BorderStyle = BorderStyle.None;
            // Every change to the text, including through Text and ClearText, runs a full filter
            // pass.
            txtBusca.TextChanged += delegate { Filtrar(); };
            txtBusca.KeyDown += txtBusca_KeyDown;
            this.Controls.Add(txtBusca);
            this.Padding = new Padding(3);
            this.BackColor = Color.White;
            this.Size = new Size(200, 22);
        }

        public object AdvTree { get; set; }

        /// <summary>
        /// Enter na caixa abre a linha atual da grade (como um duplo clique).
        /// </summary>
        public bool AllowGridViewDoubleClickOnEnter { get; set; }

        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Invalidate(); }
        }

        /// <summary>
        /// Colunas onde não se procura o texto.
        /// </summary>
        public List<string> ExceptionColumns { get; set; }

        public Font FontTextBox
        {
            get { return txtBusca.Font; }
            set { if (value != null) txtBusca.Font = value; }
        }

        public DataGridView GridViewSource { get; set; }

        public bool HideTreeResultSearch { get; set; }

        /// <summary>
        /// Colunas da grade que ficam ocultas.
        /// </summary>
        public List<string> InvisibleColumns { get; set; }

        public object SuperGridViewSource { get; set; }

        /// <summary>
        /// Procura o texto célula a célula na grade (sem usar o filtro da tabela).
        /// </summary>
        public bool WorkFilterCellsGrid { get; set; }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return txtBusca.Text; }
            set { txtBusca.Text = value; }
        }

        /// <summary>
        /// Texto que filtra a grade.
        /// </summary>
        public string TextSearch
        {
            get { return txtBusca.Text; }
        }

        /// <summary>
        /// Filtro que a grade guarda em toda pesquisa (somado ao do texto digitado).
        /// </summary>
        public string PersistRowFilter { get; set; }

        public void ClearText()
        {
            txtBusca.Text = string.Empty;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // Keeps the box 4 pixels in from the left, with 4 spare on the right, and centres it
            // vertically; with Height 22 and a 20-pixel box it sits at y 1, and its width never
            // drops below 10.
            txtBusca.SetBounds(4, Math.Max((this.Height - txtBusca.Height) / 2, 0), Math.Max(this.Width - 8, 10), txtBusca.Height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Width - 1 and Height - 1 are used because DrawRectangle covers one pixel more than
            // its size, which keeps the frame inside the control.
            using (Pen caneta = new Pen(borderColor)) e.Graphics.DrawRectangle(caneta, 0, 0, this.Width - 1, this.Height - 1);
        }

        private void txtBusca_KeyDown(object sender, KeyEventArgs e)
        {
            if (GridViewSource == null) return;
            // Down moves focus into the grid only if the grid has rows.
            if (e.KeyCode == Keys.Down && GridViewSource.Rows.Count > 0) GridViewSource.Focus();
            else if (e.KeyCode == Keys.Enter && AllowGridViewDoubleClickOnEnter && GridViewSource.CurrentRow != null)
            {
                // OnDoubleClick is protected, so it is reached through reflection; the grid then
                // raises DoubleClick as if the current row had been double-clicked.
                typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(GridViewSource, new object[] { EventArgs.Empty });
            }
        }

        private DataView Visao()
        {
            if (GridViewSource == null) return null;
            object fonte = GridViewSource.DataSource;
            // A BindingSource is unwrapped to its underlying list before the type checks.
            if (fonte is BindingSource) fonte = ((BindingSource)fonte).List;
            if (fonte is DataView) return (DataView)fonte;
            if (fonte is DataTable) return ((DataTable)fonte).DefaultView;
            // For a DataSet the first table's DefaultView is used, whatever DataMember says; any
            // other source, such as a plain list, yields null and sends Filtrar to the
            // cell-by-cell path.
            if (fonte is DataSet && ((DataSet)fonte).Tables.Count > 0) return ((DataSet)fonte).Tables[0].DefaultView;
            return null;
        }

        /// <summary>
        /// Filtra a grade: ficam as linhas em que alguma coluna (fora das de exceção) contém o texto.
        /// </summary>
        public void Filtrar()
        {
            if (GridViewSource == null)
            {
                // With no grid there is nothing to filter, but listeners still hear that the
                // search finished; RowFiltered is not raised.
                if (TextSearchFinishChanged != null) TextSearchFinishChanged(this, EventArgs.Empty);
                return;
            }
            // Listed columns are hidden again on every pass; names the grid lacks are skipped.
            foreach (string coluna in InvisibleColumns ?? new List<string>())
                if (GridViewSource.Columns.Contains(coluna)) GridViewSource.Columns[coluna].Visible = false;
            string texto = txtBusca.Text.Trim();
            DataView visao = Visao();
            if (visao != null && !WorkFilterCellsGrid)
            {
                // Escapes the text for a DataView LIKE: quotes are doubled, and [, * and % are
                // wrapped in brackets so they match literally, so "50%" becomes "50[%]".
                string busca = texto.Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
                // byte[] columns are left out along with ExceptionColumns, since they are not
                // matched as text.
                IEnumerable<DataColumn> colunas = visao.Table.Columns.Cast<DataColumn>()
                    .Where(c => (ExceptionColumns == null || !ExceptionColumns.Contains(c.ColumnName)) && c.DataType != typeof(byte[]));
                // Each column is converted to string and matched anywhere in its value; for a
                // column Nome and the text ab the term is CONVERT([Nome], 'System.String') LIKE
                // '%ab%', and terms are joined by OR. If no column qualifies, the joined filter is
                // empty and all rows show.
                string filtro = busca.Length == 0 ? string.Empty
                    : string.Join(" OR ", colunas.Select(c => "CONVERT([" + c.ColumnName + "], 'System.String') LIKE '%" + busca + "%'").ToArray());
                // The persisted filter always applies: on its own when the text is empty,
                // otherwise as "(persist) AND (terms)".
                if (!string.IsNullOrEmpty(PersistRowFilter))
                    filtro = filtro.Length == 0 ? PersistRowFilter : "(" + PersistRowFilter + ") AND (" + filtro + ")";
                visao.RowFilter = filtro;
            }
            else
            {
                // The CurrencyManager for the grid's source is suspended while rows change
                // visibility, because a bound grid refuses to hide its current row while binding
                // is active.
                CurrencyManager gerente = GridViewSource.DataSource == null ? null : (CurrencyManager)BindingContext[GridViewSource.DataSource, GridViewSource.DataMember];
                if (gerente != null) gerente.SuspendBinding();
                foreach (DataGridViewRow row in GridViewSource.Rows)
                {
                    // The placeholder new row cannot be hidden, so it is skipped.
                    if (row.IsNewRow) continue;
                    // Empty text shows every row; otherwise a row stays visible when any
                    // non-excluded cell's formatted value contains the trimmed text, ignoring case
                    // and with no escaping.
                    row.Visible = texto.Length == 0 || row.Cells.Cast<DataGridViewCell>().Any(c =>
                        (ExceptionColumns == null || !ExceptionColumns.Contains(c.OwningColumn.Name)) && c.FormattedValue != null
                        && c.FormattedValue.ToString().IndexOf(texto, StringComparison.OrdinalIgnoreCase) >= 0);
                }
                if (gerente != null) gerente.ResumeBinding();
            }
            // RowFiltered comes before TextSearchFinishChanged on both paths.
            if (RowFiltered != null) RowFiltered(new PesquisarEventArgs(visao ?? new DataView()));
            if (TextSearchFinishChanged != null) TextSearchFinishChanged(this, EventArgs.Empty);
        }
    }
}
