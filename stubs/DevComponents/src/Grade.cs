// Substitui a grade da suíte DevComponents DotNetBar (DevComponents.DotNetBar.Controls): DataGridViewX é o
// DataGridView do Windows Forms; DataGridViewProgressBarXColumn é a coluna que pinta o valor da célula como
// barra de progresso, avisando antes de cada célula (BeforeCellPaint) para que o formulário ajuste o texto.
namespace DevComponents.DotNetBar.Controls
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;

    /// <summary>Grade de dados.</summary>
    public class DataGridViewX : DataGridView
    {
        /// <summary>Suspende o leiaute da grade enquanto muitas linhas mudam.</summary>
        public void BeginUpdate()
        {
            SuspendLayout();
        }

        public void EndUpdate()
        {
            ResumeLayout(true);
            Invalidate();
        }
    }

    /// <summary>Dados do aviso dado antes de pintar uma célula de progresso.</summary>
    public class BeforeCellPaintEventArgs : EventArgs
    {
        public BeforeCellPaintEventArgs(int rowIndex, int columnIndex)
        {
            RowIndex = rowIndex;
            ColumnIndex = columnIndex;
        }

        public int RowIndex { get; }

        public int ColumnIndex { get; }
    }

    /// <summary>Coluna cujas células mostram o valor (0 a 100) como barra de progresso.</summary>
    public class DataGridViewProgressBarXColumn : DataGridViewColumn
    {
        public DataGridViewProgressBarXColumn() : base(new DataGridViewProgressBarXCell())
        {
        }

        /// <summary>Valor da célula que está sendo pintada.</summary>
        public int Value { get; set; }

        /// <summary>Texto mostrado na célula que está sendo pintada (quando TextVisible).</summary>
        public string Text { get; set; }

        public bool TextVisible { get; set; }

        public int Minimum { get; set; }

        public int Maximum { get; set; } = 100;

        public Color ChunkColor { get; set; } = Color.LightGreen;

        public Color ChunkColor2 { get; set; } = Color.Empty;

        public int ChunkGradientAngle { get; set; }

        public eDotNetBarStyle Style { get; set; }

        /// <summary>Dado antes de pintar cada célula, com Value já no valor dela.</summary>
        public event EventHandler<BeforeCellPaintEventArgs> BeforeCellPaint;

        internal void AvisarPintura(int linha, int coluna)
        {
            BeforeCellPaint?.Invoke(this, new BeforeCellPaintEventArgs(linha, coluna));
        }

        public override object Clone()
        {
            var c = (DataGridViewProgressBarXColumn)base.Clone();
            c.Text = Text;
            c.TextVisible = TextVisible;
            c.Minimum = Minimum;
            c.Maximum = Maximum;
            c.ChunkColor = ChunkColor;
            c.ChunkColor2 = ChunkColor2;
            c.ChunkGradientAngle = ChunkGradientAngle;
            c.Style = Style;
            return c;
        }
    }

    /// <summary>Célula da DataGridViewProgressBarXColumn.</summary>
    public class DataGridViewProgressBarXCell : DataGridViewCell
    {
        public override Type ValueType
        {
            get { return typeof(int); }
        }

        public override Type FormattedValueType
        {
            get { return typeof(string); }
        }

        public override object DefaultNewRowValue
        {
            get { return 0; }
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            System.ComponentModel.TypeConverter valueTypeConverter, System.ComponentModel.TypeConverter formattedValueTypeConverter,
            DataGridViewDataErrorContexts context)
        {
            return Convert.ToString(value);
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);
            var coluna = OwningColumn as DataGridViewProgressBarXColumn;
            if (coluna == null)
                return;
            int v;
            int.TryParse(Convert.ToString(value), out v);
            coluna.Value = v;
            coluna.AvisarPintura(rowIndex, ColumnIndex);
            Rectangle r = Rectangle.Inflate(cellBounds, -2, -3);
            r.Width -= 1;
            r.Height -= 1;
            ProgressoCelula.Pintar(graphics, r, v, coluna.Minimum, coluna.Maximum, coluna.ChunkColor, coluna.ChunkColor2,
                coluna.ChunkGradientAngle, coluna.TextVisible ? coluna.Text : null, cellStyle.Font, cellStyle.ForeColor);
        }
    }
}
