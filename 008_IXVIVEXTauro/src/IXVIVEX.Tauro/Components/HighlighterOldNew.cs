/*
 * Marks edited fields by drawing a two-pixel red frame around each registered control on its
 * parent's surface, and by giving each a tooltip with the value stored in the database. The stored
 * row is read once through clsAcessoDados from TableName, filtered by the key/value pairs passed
 * to SetKeysTable, and cached in gravado until new keys arrive. Each control's AccessibleName
 * names the column it shows. TableName and the keys have to be set before SetHighlightWarning for
 * the tooltip to appear, and ClearAll removes frames and tooltips together.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.Dados;

namespace _ixvivex.Tauro.Components
{
    /// <summary>
    /// Destaca com moldura vermelha os campos cujo valor difere do gravado (tabela TableName, chaves SetKeysTable),
    /// mostrando o valor anterior como dica; o nome da coluna de cada campo é o seu AccessibleName.
    /// </summary>
    public class HighlighterOldNew : Component
    {
        private readonly List<Control> controles = new List<Control>();
        private readonly ToolTip dica = new ToolTip();
        private Hashtable chaves;
        /// <summary>
        /// Cached stored row; null means it has not been read yet, or the read found nothing or
        /// failed, and in each case the next lookup queries again.
        /// </summary>
        private DataRow gravado;

        public HighlighterOldNew() { }

        public HighlighterOldNew(IContainer container)
        {
            if (container != null) container.Add(this);
        }

        public Control ContainerControl { get; set; }

        public string TableName { get; set; }

        public List<Control> HighlighterControlCollection
        {
            get { return controles; }
        }

        /// <summary>
        /// Chaves do registro gravado com que os campos são comparados.
        /// </summary>
        public void SetKeysTable(Hashtable chaves)
        {
            this.chaves = chaves;
            // New keys drop the cached row so the next lookup reads the matching record.
            this.gravado = null;
        }

        /// <summary>
        /// Destaca o campo (moldura vermelha e o valor anterior como dica).
        /// </summary>
        public void SetHighlightWarning(Control controle)
        {
            // Null or already registered controls are ignored, so each control is framed and given
            // a tooltip once.
            if (controle == null || controles.Contains(controle)) return;
            controles.Add(controle);
            if (controle.Parent != null)
            {
                // Removing before adding keeps a single Paint handler per parent, even when
                // several of its children are registered.
                controle.Parent.Paint -= Pai_Paint;
                controle.Parent.Paint += Pai_Paint;
                controle.Parent.Invalidate();
            }
            DataRow row = Gravado();
            string coluna = controle.AccessibleName;
            // The tooltip is set only when the row was found and has a column named by
            // AccessibleName; a DBNull value shows as empty text.
            if (row != null && !string.IsNullOrEmpty(coluna) && row.Table.Columns.Contains(coluna))
                dica.SetToolTip(controle, "Valor anterior: " + Convert.ToString(row[coluna]));
        }

        public void ClearAll()
        {
            foreach (Control controle in controles)
            {
                dica.SetToolTip(controle, null);
                // Invalidating the parent repaints it without the frame; the Paint handler stays
                // attached but finds no controls left to draw.
                if (controle.Parent != null) controle.Parent.Invalidate();
            }
            controles.Clear();
        }

        private void Pai_Paint(object sender, PaintEventArgs e)
        {
            using (Pen caneta = new Pen(Color.Red, 2))
                foreach (Control controle in controles.Where(c => c.Parent == sender && c.Visible))
                {
                    Rectangle r = controle.Bounds;
                    // The frame grows 2 pixels on each side, so bounds 10,10,100,20 become
                    // 8,8,104,24.
                    r.Inflate(2, 2);
                    e.Graphics.DrawRectangle(caneta, r);
                }
        }

        /// <summary>
        /// O registro gravado (lido da tabela TableName pelas chaves).
        /// </summary>
        private DataRow Gravado()
        {
            if (gravado != null || chaves == null || string.IsNullOrEmpty(TableName)) return gravado;
            // Table and key names keep only letters, digits and underscores, and values are quoted
            // with quotes and backslashes doubled; keys ID 5 and Tipo A give ID = '5' AND Tipo =
            // 'A', in the Hashtable's key order.
            string nome = new string(TableName.Where(c => char.IsLetterOrDigit(c) || c == '_').ToArray());
            string filtro = string.Join(" AND ", chaves.Keys.Cast<object>().Select(k =>
                new string(k.ToString().Where(c => char.IsLetterOrDigit(c) || c == '_').ToArray()) + " = '" + Convert.ToString(chaves[k]).Replace("'", "''").Replace("\\", "\\\\") + "'").ToArray());
            clsAcessoDados acessoDados = new clsAcessoDados();
            try
            {
                acessoDados.ComandoSql = true;
                DataTable dt = acessoDados._ixvivexGetDataTable("SELECT * FROM " + nome + (filtro.Length > 0 ? " WHERE " + filtro : ""));
                gravado = dt != null && dt.Rows.Count > 0 ? dt.Rows[0] : null;
            }
            catch (Exception)
            {
                // A failed read counts as no stored row, and the connection is closed in finally
                // either way.
                gravado = null;
            }
            finally
            {
                acessoDados.FecharConexao();
            }
            return gravado;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) dica.Dispose();
            base.Dispose(disposing);
        }
    }
}
