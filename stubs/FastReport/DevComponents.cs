// Stand-in for the DevComponents controls that FastReport carries in its own namespace
// (FastReport.DevComponents.DotNetBar): only the integer grid column one form lays out.
using System.Windows.Forms;

namespace FastReport.DevComponents.DotNetBar
{
    public enum eCornerType
    {
        Square,
        Rounded
    }

    /// <summary>
    /// Estilo do fundo da célula: só a classe e o canto, como o leiaute os define.
    /// </summary>
    public class ElementStyle
    {
        public string Class { get; set; }
        public eCornerType CornerType { get; set; }
    }
}

namespace FastReport.DevComponents.DotNetBar.Controls
{
    /// <summary>
    /// Coluna de inteiros da grade: uma coluna de texto com o estilo de fundo.
    /// </summary>
    public class DataGridViewIntegerInputColumn : DataGridViewTextBoxColumn
    {
        public FastReport.DevComponents.DotNetBar.ElementStyle BackgroundStyle { get; } = new FastReport.DevComponents.DotNetBar.ElementStyle();
    }
}
