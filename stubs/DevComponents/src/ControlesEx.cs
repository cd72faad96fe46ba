// Substitui os controles da suíte DevComponents DotNetBar do namespace DevComponents.DotNetBar.Controls:
// GroupPanel (painel com título), WarningBox (faixa de aviso), Line, ComboBoxEx, CheckBoxX, TextBoxX,
// RichTextBoxEx, CircularProgress, ProgressBarX e ReflectionImage, sobre os controles do Windows Forms.
namespace DevComponents.DotNetBar.Controls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;

    /// <summary>Painel com título no alto e borda conforme o Style; a posição dos controles conta a partir de
    /// baixo do título (cada controle incluído, ou todos quando o título muda, desce a altura do título).</summary>
    public class GroupPanel : Panel
    {
        private int deslocamento;

        public GroupPanel()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public ElementStyle Style { get; } = new ElementStyle();

        /// <summary>
        /// StyleMouseOver and StyleMouseDown are only stored; this stub always paints with Style,
        /// while the real panel switches to them under the mouse.
        /// </summary>
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();

        public ElementStyle StyleMouseDown { get; } = new ElementStyle();

        public Color CanvasColor { get; set; } = SystemColors.Control;

        public eDotNetBarStyle ColorSchemeStyle { get; set; }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Reposicionar(); Invalidate(); }
        }

        private int AlturaTitulo
        {
            get { return string.IsNullOrEmpty(Text) ? 0 : Font.Height + 4; }
        }

        /// <summary>A área abaixo do título, onde os controles encaixados ficam.</summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                int t = AlturaTitulo;
                return new Rectangle(r.Left + 1, r.Top + t, Math.Max(0, r.Width - 2), Math.Max(0, r.Height - t - 1));
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control.Dock == DockStyle.None)
                e.Control.Top += deslocamento;
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            Reposicionar();
        }

        /// <summary>Desce (ou sobe) os controles não encaixados conforme a altura do título.</summary>
        private void Reposicionar()
        {
            int novo = AlturaTitulo;
            if (novo == deslocamento)
                return;
            foreach (Control c in Controls)
                if (c.Dock == DockStyle.None)
                    c.Top += novo - deslocamento;
            deslocamento = novo;
            PerformLayout();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            Rectangle r = ClientRectangle;
            Style.Pintar(e.Graphics, r);
            int t = AlturaTitulo;
            if (t == 0)
                return;
            var titulo = new Rectangle(0, 0, r.Width, t);
            Color cor = Style.CorTexto(ForeColor);
            using (StringFormat f = Pintura.Formato(ElementStyle.Alinhamento(Style.TextAlignment), ElementStyle.Alinhamento(Style.TextLineAlignment), false))
            using (var b = new SolidBrush(cor))
                e.Graphics.DrawString(Text, Font, b, new Rectangle(3, 2, Math.Max(0, r.Width - 6), t), f);
        }
    }

    /// <summary>Dados de um clique num link (&lt;a&gt;) do texto.</summary>
    public class MarkupLinkClickEventArgs : EventArgs
    {
        public MarkupLinkClickEventArgs(string name, string href)
        {
            Name = name;
            HRef = href;
        }

        public string Name { get; }

        public string HRef { get; }
    }

    public delegate void MarkupLinkClickEventHandler(object sender, MarkupLinkClickEventArgs e);

    /// <summary>Faixa de aviso: imagem, texto, botão de opções e botão fechar, na cor do esquema.</summary>
    public class WarningBox : Control
    {
        private eWarningBoxColorScheme esquema;
        private Rectangle areaOpcoes, areaFechar, areaTexto;

        public WarningBox()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Size = new Size(300, 33);
        }

        public eWarningBoxColorScheme ColorScheme
        {
            get { return esquema; }
            set { esquema = value; Invalidate(); }
        }

        public Image Image { get; set; }

        public bool OptionsButtonVisible { get; set; } = true;

        public bool CloseButtonVisible { get; set; } = true;

        public string OptionsText { get; set; } = "Opções";

        /// <summary>Clique num link &lt;a&gt; do texto.</summary>
        public event MarkupLinkClickEventHandler MarkupLinkClick;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        private Color CorFundo()
        {
            switch (esquema)
            {
                case eWarningBoxColorScheme.Yellow: return Color.FromArgb(255, 248, 196);
                case eWarningBoxColorScheme.Red: return Color.FromArgb(255, 214, 214);
                case eWarningBoxColorScheme.Green: return Color.FromArgb(214, 245, 214);
                case eWarningBoxColorScheme.Orange: return Color.FromArgb(255, 226, 190);
                default: return Color.FromArgb(226, 238, 255);
            }
        }

        /// <summary>O texto sem as marcas (&lt;b&gt;, &lt;br/&gt;, &lt;a&gt;...).</summary>
        internal static string TextoSemMarcas(string texto)
        {
            if (string.IsNullOrEmpty(texto))
                return "";
            string s = Regex.Replace(texto, @"<br\s*/?>", " ", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"<[^>]*>", "");
            return System.Net.WebUtility.HtmlDecode(s);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = ClientRectangle;
            using (var b = new SolidBrush(CorFundo()))
                g.FillRectangle(b, r);
            Pintura.Borda(g, r, ControlPaint.Dark(CorFundo()), eBorderSide.All, DashStyle.Solid);
            int x = 6, direita = r.Right - 4;
            if (Image != null)
            {
                g.DrawImage(Image, new Rectangle(x, (r.Height - 16) / 2, 16, 16));
                x += 22;
            }
            areaFechar = areaOpcoes = Rectangle.Empty;
            if (CloseButtonVisible)
            {
                areaFechar = new Rectangle(direita - 18, (r.Height - 18) / 2, 18, 18);
                TextRenderer.DrawText(g, "×", Font, areaFechar, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                direita = areaFechar.Left - 4;
            }
            if (OptionsButtonVisible && !string.IsNullOrEmpty(OptionsText))
            {
                int w = TextRenderer.MeasureText(g, OptionsText, Font).Width + 12;
                areaOpcoes = new Rectangle(direita - w, (r.Height - 22) / 2, w, 22);
                ButtonRenderer.DrawButton(g, areaOpcoes, OptionsText, Font, false, System.Windows.Forms.VisualStyles.PushButtonState.Normal);
                direita = areaOpcoes.Left - 4;
            }
            areaTexto = new Rectangle(x, 0, Math.Max(0, direita - x), r.Height);
            TextRenderer.DrawText(g, TextoSemMarcas(Text), Font, areaTexto, ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
            base.OnPaint(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (areaFechar.Contains(e.Location))
            {
                Visible = false;
                return;
            }
            // Any click in the text area reports the first <a> of the text, wherever the click
            // falls, while the real control reports the link under the mouse; a click on the
            // options button raises nothing here, unlike the OptionsClick event of the real
            // WarningBox.
            Match link = Regex.Match(Text ?? "", @"<a(?:\s+[^>]*?href\s*=\s*[""']?([^""'\s>]*))?[^>]*>(.*?)</a>", RegexOptions.IgnoreCase);
            if (link.Success && areaTexto.Contains(e.Location))
                MarkupLinkClick?.Invoke(this, new MarkupLinkClickEventArgs(TextoSemMarcas(link.Groups[2].Value), link.Groups[1].Value));
        }
    }

    /// <summary>Linha horizontal (ou vertical) na cor do ForeColor.</summary>
    public class Line : Control
    {
        public Line()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = Color.Transparent;
            ForeColor = SystemColors.ControlDark;
            Size = new Size(100, 10);
        }

        public DashStyle DashStyle { get; set; } = DashStyle.Solid;

        public bool VerticalLine { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var p = new Pen(ForeColor) { DashStyle = DashStyle })
            {
                if (VerticalLine)
                    e.Graphics.DrawLine(p, Width / 2, 0, Width / 2, Height);
                else
                    e.Graphics.DrawLine(p, 0, Height / 2, Width, Height / 2);
            }
        }
    }

    /// <summary>Caixa de combinação; com DrawMode de desenho próprio pinta ela mesma os itens.</summary>
    public class ComboBoxEx : ComboBox
    {
        /// <summary>
        /// Only stored, as Style also is in CheckBoxX, CircularProgress and ProgressBarX; these
        /// stubs keep the plain Windows Forms look, while the real controls paint by it.
        /// </summary>
        public eDotNetBarStyle Style { get; set; } = eDotNetBarStyle.StyleManagerControlled;

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font ?? Font, e.Bounds,
                    (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    /// <summary>Caixa de marcação (ou botão de opção, conforme CheckBoxStyle).</summary>
    public class CheckBoxX : CheckBox
    {
        private eCheckBoxStyle estilo;

        public CheckBoxX()
        {
            BackColor = Color.Transparent;
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        public eDotNetBarStyle Style { get; set; } = eDotNetBarStyle.StyleManagerControlled;

        /// <summary>Valor da marcação: "Y" marcada, "N" desmarcada.</summary>
        public object CheckValue
        {
            get { return Checked ? "Y" : "N"; }
            // The values are fixed to "Y" and "N" here, and true also checks the box; the real
            // CheckBoxX takes them from CheckValueChecked and CheckValueUnchecked.
            set { Checked = "Y".Equals(value) || true.Equals(value); }
        }

        /// <summary>Como botão de opção, marcar esta desmarca as CheckBoxX de opção do mesmo contêiner.</summary>
        public eCheckBoxStyle CheckBoxStyle
        {
            get { return estilo; }
            set { estilo = value; Invalidate(); }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && estilo == eCheckBoxStyle.RadioButton && Parent != null)
                foreach (Control c in Parent.Controls)
                {
                    var outra = c as CheckBoxX;
                    if (outra != null && outra != this && outra.estilo == eCheckBoxStyle.RadioButton)
                        outra.Checked = false;
                }
            base.OnCheckedChanged(e);
        }

        protected override void OnClick(EventArgs e)
        {
            if (estilo == eCheckBoxStyle.RadioButton && Checked)
                return;
            base.OnClick(e);
        }
    }

    /// <summary>Caixa de texto com borda de estilo.</summary>
    public class TextBoxX : TextBox
    {
        /// <summary>
        /// Only stored: no border is drawn from it, while the real TextBoxX draws its border by
        /// this style.
        /// </summary>
        public ElementStyle Border { get; } = new ElementStyle();
    }

    /// <summary>Caixa de texto rico com estilo de fundo.</summary>
    public class RichTextBoxEx : RichTextBox
    {
        /// <summary>
        /// Only stored: the background is not painted from it, unlike the real control.
        /// </summary>
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    /// <summary>Progresso circular: pontos em volta, a parte do Value destacada; girando enquanto IsRunning.</summary>
    public class CircularProgress : Control
    {
        private int valor;
        private int passo;
        private Timer giro;

        public CircularProgress()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            Size = new Size(48, 48);
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        public eDotNetBarStyle Style { get; set; } = eDotNetBarStyle.StyleManagerControlled;

        /// <summary>
        /// Only stored: this stub always draws twelve dots, while the real control draws a
        /// different shape for each type.
        /// </summary>
        public eCircularProgressType ProgressBarType { get; set; }

        public Color ProgressColor { get; set; } = Color.DarkSlateGray;

        public bool ProgressTextVisible { get; set; }

        public int Value
        {
            get { return valor; }
            set { valor = Math.Max(0, Math.Min(100, value)); Invalidate(); }
        }

        /// <summary>Enquanto verdadeiro, os pontos giram.</summary>
        public bool IsRunning
        {
            get { return giro != null && giro.Enabled; }
            set
            {
                if (value && giro == null)
                {
                    giro = new Timer { Interval = 100 };
                    giro.Tick += (s, e) => { passo = (passo + 1) % 12; Invalidate(); };
                }
                if (giro != null)
                    giro.Enabled = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            int lado = Math.Min(Width, Height);
            float raio = lado / 2f - 4, cx = Width / 2f, cy = Height / 2f;
            int acesos = IsRunning && valor == 0 ? 4 : (int)Math.Round(valor * 12 / 100.0);
            for (int i = 0; i < 12; i++)
            {
                double ang = (i + passo) * Math.PI / 6 - Math.PI / 2;
                float x = cx + (float)Math.Cos(ang) * (raio - 2), y = cy + (float)Math.Sin(ang) * (raio - 2);
                Color cor = i < acesos ? ProgressColor : Color.FromArgb(60, ProgressColor);
                using (var b = new SolidBrush(cor))
                    g.FillEllipse(b, x - 2.5f, y - 2.5f, 5, 5);
            }
            if (ProgressTextVisible)
                TextRenderer.DrawText(g, valor + "%", Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && giro != null)
                giro.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Barra de progresso com bloco em degradê e texto no meio.</summary>
    public class ProgressBarX : Control
    {
        private int valor, maximo = 100;

        public ProgressBarX()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Size = new Size(100, 23);
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        public eDotNetBarStyle Style { get; set; } = eDotNetBarStyle.StyleManagerControlled;

        public Color ChunkColor { get; set; } = Color.LightGreen;

        public Color ChunkColor2 { get; set; } = Color.Empty;

        public int ChunkGradientAngle { get; set; }

        public bool TextVisible { get; set; }

        public int Maximum
        {
            get { return maximo; }
            set { maximo = value; Invalidate(); }
        }

        public int Value
        {
            get { return valor; }
            set { valor = value; Invalidate(); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            ProgressoCelula.Pintar(e.Graphics, ClientRectangle, valor, 0, maximo, ChunkColor, ChunkColor2, ChunkGradientAngle, TextVisible ? Text : null, Font, ForeColor);
            base.OnPaint(e);
        }
    }

    /// <summary>Pintura comum da barra de progresso (controle e célula de grade).</summary>
    internal static class ProgressoCelula
    {
        internal static void Pintar(Graphics g, Rectangle r, int valor, int minimo, int maximo, Color c1, Color c2, int angulo, string texto, Font fonte, Color corTexto)
        {
            g.FillRectangle(SystemBrushes.Window, r);
            int faixa = Math.Max(1, maximo - minimo);
            int w = (int)((long)(Math.Max(minimo, Math.Min(maximo, valor)) - minimo) * (r.Width - 2) / faixa);
            if (w > 0)
                Pintura.Degrade(g, new Rectangle(r.Left + 1, r.Top + 1, w, r.Height - 2), c1, c2.IsEmpty ? c1 : c2, angulo);
            Pintura.Borda(g, r, SystemColors.ControlDark, eBorderSide.All, DashStyle.Solid);
            if (!string.IsNullOrEmpty(texto))
                TextRenderer.DrawText(g, texto, fonte, r, corTexto, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    /// <summary>Imagem com reflexo esmaecido embaixo.</summary>
    public class ReflectionImage : Control
    {
        private Image imagem;

        public ReflectionImage()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        public Image Image
        {
            get { return imagem; }
            set { imagem = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (imagem == null)
                return;
            int h = Math.Min(imagem.Height, Height * 2 / 3), w = Math.Min(imagem.Width, Width);
            int x = BackgroundStyle.TextAlignment == eStyleTextAlignment.Center ? (Width - w) / 2 : 0;
            e.Graphics.DrawImage(imagem, new Rectangle(x, 0, w, h));
            var cores = new System.Drawing.Imaging.ColorMatrix { Matrix33 = 0.3f };
            using (var atr = new System.Drawing.Imaging.ImageAttributes())
            {
                atr.SetColorMatrix(cores);
                e.Graphics.DrawImage(imagem, new Rectangle(x, h + h, w, -h), 0, 0, imagem.Width, imagem.Height, GraphicsUnit.Pixel, atr);
            }
        }
    }
}
