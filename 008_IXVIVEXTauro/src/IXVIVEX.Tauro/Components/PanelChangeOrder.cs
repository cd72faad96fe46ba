/*
 * Reorders the rows of the DataTable behind GridViewSource by swapping the numeric FieldSort
 * values of the current row and its neighbour, and lets the user confirm or undo the moves as one
 * batch. The first move copies the whole table into original. Cancelar clears the table and merges
 * that copy back, while Confirmar just drops it, so the current order becomes the new baseline.
 * Both then reset ActionCurrent and raise their event.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace _ixvivex.Tauro.Components
{
    /// <summary>
    /// Painel que muda a ordem das linhas da grade ligada (coluna FieldSort), com confirmar e cancelar.
    /// </summary>
    public class PanelChangeOrder : UserControl
    {
        public enum Action { None = 0, Up = 1, Down = 2 }

        public delegate void OnAfterConfirmButtonEventHandler(object sender, EventArgs e);

        public delegate void OnAfterCancelButtonEventHandler(object sender, EventArgs e);

        public event OnAfterConfirmButtonEventHandler OnAfterConfirmButton;

        public event OnAfterCancelButtonEventHandler OnAfterCancelButton;

        private readonly Button btnSubir = new Button { Text = "▲", Width = 28 };
        private readonly Button btnDescer = new Button { Text = "▼", Width = 28 };
        private readonly Button btnConfirmar = new Button { Text = "Confirmar", Width = 75 };
        private readonly Button btnCancelar = new Button { Text = "Cancelar", Width = 75 };
        private readonly Button btnLote = new Button { Text = "Lote", Width = 50 };
        private readonly Button btnOpcoes = new Button { Text = "...", Width = 28 };
        private DataTable original;

        public PanelChangeOrder()
        {
            this.Columns = new List<string>();
            FlowLayoutPanel fluxo = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
            fluxo.Controls.AddRange(new Control[] { btnSubir, btnDescer, btnLote, btnOpcoes, btnConfirmar, btnCancelar });
            this.Controls.Add(fluxo);
            // ActionCurrent records the button pressed and is set after Mover even when the move
            // changed nothing.
            btnSubir.Click += delegate { Mover(-1); ActionCurrent = Action.Up; };
            btnDescer.Click += delegate { Mover(1); ActionCurrent = Action.Down; };
            btnConfirmar.Click += delegate
            {
                original = null;
                ActionCurrent = Action.None;
                if (OnAfterConfirmButton != null) OnAfterConfirmButton(this, EventArgs.Empty);
            };
            btnCancelar.Click += delegate
            {
                DataTable tabela = Tabela();
                // With no move since the last confirm or cancel, original is null and nothing is
                // restored, but the event is still raised.
                if (tabela != null && original != null)
                {
                    tabela.Clear();
                    tabela.Merge(original);
                }
                original = null;
                ActionCurrent = Action.None;
                if (OnAfterCancelButton != null) OnAfterCancelButton(this, EventArgs.Empty);
            };
            this.Size = new Size(320, 30);
        }

        public Action ActionCurrent { get; set; }

        public bool AllowedChanges
        {
            get { return btnSubir.Enabled; }
            // Only the four ordering buttons are toggled, and the getter reports the state of
            // btnSubir alone.
            set { btnSubir.Enabled = btnDescer.Enabled = btnConfirmar.Enabled = btnCancelar.Enabled = value; }
        }

        public bool ButtonLoteEnabled { get { return btnLote.Enabled; } set { btnLote.Enabled = value; } }

        public bool ButtonSettingsEnabled { get { return btnOpcoes.Enabled; } set { btnOpcoes.Enabled = value; } }

        public List<string> Columns { get; set; }

        /// <summary>
        /// Coluna numérica com a ordem das linhas.
        /// </summary>
        public string FieldSort { get; set; }

        public DataGridView GridViewSource { get; set; }

        public bool ShowButtonDown { get { return btnDescer.Visible; } set { btnDescer.Visible = value; } }

        public bool ShowButtonUp { get { return btnSubir.Visible; } set { btnSubir.Visible = value; } }

        public bool ShowOptionSettings { get { return btnOpcoes.Visible; } set { btnOpcoes.Visible = value; btnLote.Visible = value; } }

        /// <summary>
        /// Finds the DataTable under the grid: a BindingSource is unwrapped to its List and a
        /// DataView to its Table. Any other source yields null, which makes moves and cancel do
        /// nothing.
        /// </summary>
        private DataTable Tabela()
        {
            if (GridViewSource == null) return null;
            object fonte = GridViewSource.DataSource;
            if (fonte is BindingSource) fonte = ((BindingSource)fonte).List;
            if (fonte is DataView) return ((DataView)fonte).Table;
            return fonte as DataTable;
        }

        /// <summary>
        /// Troca a ordem da linha atual com a vizinha.
        /// </summary>
        private void Mover(int passo)
        {
            DataTable tabela = Tabela();
            if (tabela == null || string.IsNullOrEmpty(FieldSort) || GridViewSource.CurrentRow == null) return;
            // The snapshot is taken only on the first move of a batch, so Cancelar returns to the
            // order from before all of the moves.
            if (original == null) original = tabela.Copy();
            // Sorting a fresh view by FieldSort finds the neighbour by order value, whatever order
            // the grid displays.
            DataView visao = new DataView(tabela) { Sort = FieldSort };
            DataRow atual = ((DataRowView)GridViewSource.CurrentRow.DataBoundItem).Row;
            int indice = Enumerable.Range(0, visao.Count).FirstOrDefault(i => visao[i].Row == atual);
            // Example: moving up (passo -1) from view index 3 targets index 2. Past either end the
            // method returns and the table is unchanged, though the snapshot is already taken.
            int vizinho = indice + passo;
            if (vizinho < 0 || vizinho >= visao.Count) return;
            DataRow outra = visao[vizinho].Row;
            object ordem = atual[FieldSort];
            // Swapping the two values, for example 4 and 3, leaves the order of every other row
            // untouched.
            atual[FieldSort] = outra[FieldSort];
            outra[FieldSort] = ordem;
            // The current cell is put back on the moved row, so the same row stays selected and
            // further clicks keep moving it.
            foreach (DataGridViewRow row in GridViewSource.Rows)
                if (row.DataBoundItem is DataRowView && ((DataRowView)row.DataBoundItem).Row == atual)
                    GridViewSource.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }
    }
}
