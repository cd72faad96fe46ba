// Substitui a SuperGrid da suíte DevComponents DotNetBar (namespace DevComponents.DotNetBar.SuperGrid):
// SuperGridControl mostra a grade principal (PrimaryGrid, um GridPanel) ligada a DataSource/DataMember;
// GridRow, GridCell e GridColumn dão acesso às linhas, células e colunas; a linha ativa, a marcação das
// linhas, a edição das células e os eventos DataBindingComplete e CellMouseUp chegam ao formulário.
// Por baixo, uma DataGridView do Windows Forms mostra e edita as linhas.
namespace DevComponents.DotNetBar.SuperGrid
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>Direção da ordenação de um grupo.</summary>
    public enum SortDirection
    {
        None,
        Ascending,
        Descending
    }

    /// <summary>Elemento da grade (painel ou linha).</summary>
    public abstract class GridElement
    {
        /// <summary>Painel a que o elemento pertence.</summary>
        public GridPanel GridPanel { get; internal set; }
    }

    /// <summary>Elemento que pode ser a linha ativa do painel.</summary>
    public abstract class GridContainer : GridElement
    {
        /// <summary>Posição do elemento entre as linhas do painel.</summary>
        public virtual int Index
        {
            get { return -1; }
        }

        /// <summary>Verdadeiro se é a linha ativa do painel.</summary>
        public bool IsActive
        {
            get { return GridPanel != null && GridPanel.ActiveRow == this; }
        }
    }

    /// <summary>Coluna da grade.</summary>
    public class GridColumn
    {
        internal DataGridViewColumn Coluna { get; }

        public GridColumn() : this(new DataGridViewTextBoxColumn())
        {
        }

        public GridColumn(string name) : this()
        {
            Name = name;
        }

        internal GridColumn(DataGridViewColumn coluna)
        {
            Coluna = coluna;
            coluna.Tag = this;
        }

        public string Name
        {
            get { return Coluna.Name; }
            set { Coluna.Name = value; }
        }

        public string HeaderText
        {
            get { return Coluna.HeaderText; }
            set { Coluna.HeaderText = value; }
        }

        public string DataPropertyName
        {
            get { return Coluna.DataPropertyName; }
            set { Coluna.DataPropertyName = value; }
        }

        public bool Visible
        {
            get { return Coluna.Visible; }
            set { Coluna.Visible = value; }
        }

        internal static GridColumn De(DataGridViewColumn c)
        {
            return c == null ? null : c.Tag as GridColumn ?? new GridColumn(c);
        }
    }

    /// <summary>Colunas do painel, por posição ou por nome.</summary>
    public class GridColumnCollection : IEnumerable
    {
        private readonly GridPanel painel;

        internal GridColumnCollection(GridPanel painel) { this.painel = painel; }

        public int Count
        {
            get { return painel.Grade.Columns.Count; }
        }

        public GridColumn this[int index]
        {
            get { return GridColumn.De(painel.Grade.Columns[index]); }
        }

        public GridColumn this[string name]
        {
            get { return painel.Grade.Columns.Contains(name) ? GridColumn.De(painel.Grade.Columns[name]) : null; }
        }

        public void Add(GridColumn column)
        {
            painel.Grade.Columns.Add(column.Coluna);
        }

        public IEnumerator GetEnumerator()
        {
            foreach (DataGridViewColumn c in painel.Grade.Columns)
                yield return GridColumn.De(c);
        }
    }

    /// <summary>Célula de uma linha.</summary>
    public class GridCell
    {
        private readonly DataGridViewCell celula;

        internal GridCell(GridRow linha, DataGridViewCell celula)
        {
            GridRow = linha;
            this.celula = celula;
        }

        public GridRow GridRow { get; }

        /// <summary>Linha e coluna da célula na grade.</summary>
        public int RowIndex
        {
            get { return celula.RowIndex; }
        }

        public int ColumnIndex
        {
            get { return celula.ColumnIndex; }
        }

        /// <summary>Valor da célula (DBNull onde a fonte de dados não tem valor); mudá-lo grava na linha da fonte.</summary>
        public object Value
        {
            get { return celula.Value; }
            set
            {
                bool ligada = !string.IsNullOrEmpty(celula.OwningColumn.DataPropertyName);
                celula.Value = value == null && ligada ? DBNull.Value : value;
            }
        }

    }

    /// <summary>Linha da grade, ligada a um item da fonte de dados.</summary>
    public class GridRow : GridContainer
    {
        internal DataGridViewRow Linha { get; }

        internal GridRow(GridPanel painel, DataGridViewRow linha)
        {
            GridPanel = painel;
            Linha = linha;
            linha.Tag = this;
        }

        public override int Index
        {
            get { return Linha.Index; }
        }

        /// <summary>Item da fonte de dados (um DataRowView, numa DataTable).</summary>
        public object DataItem
        {
            get { return Linha.DataBoundItem; }
        }

        /// <summary>Marcação da linha (caixa de marcação do painel com CheckBoxes).</summary>
        public bool Checked
        {
            get
            {
                DataGridViewColumn c = GridPanel.ColunaMarcacao;
                return c != null && Linha.Cells[c.Index].Value is bool && (bool)Linha.Cells[c.Index].Value;
            }
            set
            {
                DataGridViewColumn c = GridPanel.ColunaMarcacao;
                if (c != null)
                    Linha.Cells[c.Index].Value = value;
            }
        }

        /// <summary>Células da linha, por nome da coluna ou posição.</summary>
        public GridCellCollection Cells
        {
            get { return new GridCellCollection(this); }
        }

        /// <summary>Célula da coluna de nome dado (ou null).</summary>
        public GridCell this[string columnName]
        {
            get { return Cells[columnName]; }
        }

        public GridCell this[int columnIndex]
        {
            get { return Cells[columnIndex]; }
        }
    }

    /// <summary>Células de uma linha (sem a caixa de marcação).</summary>
    public class GridCellCollection : IEnumerable
    {
        private readonly GridRow linha;

        internal GridCellCollection(GridRow linha) { this.linha = linha; }

        private List<GridCell> Lista()
        {
            var l = new List<GridCell>();
            foreach (DataGridViewCell c in linha.Linha.Cells)
                if (c.OwningColumn != linha.GridPanel.ColunaMarcacao)
                    l.Add(new GridCell(linha, c));
            return l;
        }

        public int Count
        {
            get { return Lista().Count; }
        }

        public GridCell this[int index]
        {
            get { return Lista()[index]; }
        }

        /// <summary>Célula da coluna de nome (ou campo) dado; null se não há tal coluna.</summary>
        public GridCell this[string columnName]
        {
            get
            {
                DataGridViewColumn c = linha.GridPanel.Coluna(columnName);
                return c == null ? null : new GridCell(linha, linha.Linha.Cells[c.Index]);
            }
        }

        public IEnumerator GetEnumerator()
        {
            return Lista().GetEnumerator();
        }
    }

    /// <summary>Linhas do painel, na ordem em que aparecem.</summary>
    public class GridItemsCollection : IEnumerable
    {
        private readonly GridPanel painel;

        internal GridItemsCollection(GridPanel painel) { this.painel = painel; }

        public int Count
        {
            get
            {
                int n = 0;
                foreach (DataGridViewRow r in painel.Grade.Rows)
                    if (!r.IsNewRow)
                        n++;
                return n;
            }
        }

        public GridRow this[int index]
        {
            get { return painel.Linha(painel.Grade.Rows[index]); }
        }

        public IEnumerator GetEnumerator()
        {
            foreach (DataGridViewRow r in painel.Grade.Rows)
                if (!r.IsNewRow)
                    yield return painel.Linha(r);
        }
    }

    /// <summary>Painel da grade: a fonte de dados, as colunas, as linhas e a linha ativa.</summary>
    public class GridPanel : GridContainer
    {
        private object dataSource;
        private string dataMember = "";
        private bool checkBoxes;

        internal GridPanel(SuperGridControl dono)
        {
            GridPanel = this;
            Grade = dono.Grade;
            Rows = new GridItemsCollection(this);
            Columns = new GridColumnCollection(this);
        }

        internal DataGridView Grade { get; }

        internal DataGridViewCheckBoxColumn ColunaMarcacao { get; private set; }

        public GridItemsCollection Rows { get; }

        public GridColumnCollection Columns { get; }

        /// <summary>Fonte de dados (DataTable, DataView, DataSet com DataMember, lista).</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                Grade.DataSource = null;
                Grade.DataMember = dataMember;
                Grade.DataSource = value;
            }
        }

        public string DataMember
        {
            get { return dataMember; }
            set
            {
                dataMember = value ?? "";
                Grade.DataMember = dataMember;
            }
        }

        /// <summary>Mostra uma caixa de marcação em cada linha (GridRow.Checked).</summary>
        public bool CheckBoxes
        {
            get { return checkBoxes; }
            set
            {
                checkBoxes = value;
                if (value && ColunaMarcacao == null)
                {
                    ColunaMarcacao = new DataGridViewCheckBoxColumn { Name = "", HeaderText = "", Width = 24, Frozen = true };
                    Grade.Columns.Insert(0, ColunaMarcacao);
                }
                if (ColunaMarcacao != null)
                    ColunaMarcacao.Visible = value;
            }
        }

        public bool AutoExpandSetGroup { get; set; }

        /// <summary>Linha ativa (a linha corrente da grade).</summary>
        public GridContainer ActiveRow
        {
            get
            {
                DataGridViewRow r = Grade.CurrentRow;
                return r == null || r.IsNewRow ? null : Linha(r);
            }
        }

        /// <summary>Torna ativa a linha dada.</summary>
        public void SetActiveRow(GridContainer row)
        {
            var linha = row as GridRow;
            if (linha == null || linha.Linha.DataGridView != Grade)
                return;
            foreach (DataGridViewCell c in linha.Linha.Cells)
                if (c.Visible)
                {
                    Grade.CurrentCell = c;
                    break;
                }
        }

        /// <summary>Agrupa as linhas pela coluna: ficam ordenadas por ela.</summary>
        public void AddGroup(GridColumn column)
        {
            AddGroup(column, SortDirection.Ascending);
        }

        public void AddGroup(GridColumn column, SortDirection sortDirection)
        {
            if (column == null || column.Coluna.DataGridView != Grade)
                return;
            Grade.Sort(column.Coluna, sortDirection == SortDirection.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending);
        }

        internal GridRow Linha(DataGridViewRow r)
        {
            return r.Tag as GridRow ?? new GridRow(this, r);
        }

        internal DataGridViewColumn Coluna(string nome)
        {
            if (Grade.Columns.Contains(nome))
                return Grade.Columns[nome];
            foreach (DataGridViewColumn c in Grade.Columns)
                if (string.Equals(c.DataPropertyName, nome, StringComparison.OrdinalIgnoreCase))
                    return c;
            return null;
        }
    }

    /// <summary>Dados do fim da ligação do painel à fonte de dados.</summary>
    public class GridDataBindingCompleteEventArgs : EventArgs
    {
        public GridDataBindingCompleteEventArgs(GridPanel gridPanel)
        {
            GridPanel = gridPanel;
        }

        public GridPanel GridPanel { get; }
    }

    /// <summary>Dados de um evento do mouse sobre uma célula.</summary>
    public class GridCellMouseEventArgs : MouseEventArgs
    {
        public GridCellMouseEventArgs(GridPanel gridPanel, GridCell gridCell, MouseEventArgs e)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            GridPanel = gridPanel;
            GridCell = gridCell;
        }

        public GridPanel GridPanel { get; }

        public GridCell GridCell { get; }
    }

    public class GridCellDoubleClickEventArgs : EventArgs
    {
        public GridCellDoubleClickEventArgs(GridPanel gridPanel, GridCell gridCell)
        {
            GridPanel = gridPanel;
            GridCell = gridCell;
        }

        public GridPanel GridPanel { get; }

        public GridCell GridCell { get; }
    }

    /// <summary>Grade com o painel principal (PrimaryGrid).</summary>
    public class SuperGridControl : Control
    {
        public SuperGridControl()
        {
            Grade = new DataGridView
            {
                Dock = DockStyle.Fill,
                BackgroundColor = SystemColors.Window,
                BorderStyle = BorderStyle.None,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersWidth = 24,
                BindingContext = new BindingContext()
            };
            Controls.Add(Grade);
            PrimaryGrid = new GridPanel(this);
            Grade.DataBindingComplete += (s, e) => OnDataBindingComplete(new GridDataBindingCompleteEventArgs(PrimaryGrid));
            Grade.CellMouseUp += (s, e) =>
            {
                GridCell celula = null;
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                    celula = new GridCell(PrimaryGrid.Linha(Grade.Rows[e.RowIndex]), Grade.Rows[e.RowIndex].Cells[e.ColumnIndex]);
                OnCellMouseUp(new GridCellMouseEventArgs(PrimaryGrid, celula, e));
            };
            Grade.CellDoubleClick += (s, e) =>
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                GridCell celula = new GridCell(PrimaryGrid.Linha(Grade.Rows[e.RowIndex]), Grade.Rows[e.RowIndex].Cells[e.ColumnIndex]);
                CellDoubleClick?.Invoke(this, new GridCellDoubleClickEventArgs(PrimaryGrid, celula));
            };
            Size = new Size(300, 150);
        }

        internal DataGridView Grade { get; }

        /// <summary>O painel principal da grade.</summary>
        public GridPanel PrimaryGrid { get; }

        public event EventHandler<GridDataBindingCompleteEventArgs> DataBindingComplete;

        public event EventHandler<GridCellMouseEventArgs> CellMouseUp;

        /// <summary>Duplo clique numa célula.</summary>
        public event EventHandler<GridCellDoubleClickEventArgs> CellDoubleClick;

        /// <summary>A célula atual da grade (null quando não há linhas).</summary>
        public GridCell ActiveCell
        {
            get
            {
                DataGridViewCell atual = Grade.CurrentCell;
                return atual == null ? null : new GridCell(PrimaryGrid.Linha(Grade.Rows[atual.RowIndex]), atual);
            }
        }

        protected virtual void OnDataBindingComplete(GridDataBindingCompleteEventArgs e)
        {
            DataBindingComplete?.Invoke(this, e);
        }

        protected virtual void OnCellMouseUp(GridCellMouseEventArgs e)
        {
            CellMouseUp?.Invoke(this, e);
        }

        /// <summary>Termina as edições pendentes e refaz o leiaute, para que linhas e células estejam em dia.</summary>
        public void ArrangeGrid()
        {
            if (Grade.IsCurrentCellDirty)
                Grade.CommitEdit(DataGridViewDataErrorContexts.Commit);
            Grade.EndEdit();
            Grade.PerformLayout();
            Grade.Invalidate();
        }
    }
}
