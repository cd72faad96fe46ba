// Substitui os objetos de estilo da suíte DevComponents DotNetBar (ElementStyle, o estilo dos painéis
// com BackColor1/BackColor2/BorderColor e as cores ligadas ao esquema de cores, EllipticalShapeDescriptor).
// São propriedades de aparência que guardam o valor; a pintura dos controles lê delas o que lhe serve.
namespace DevComponents.DotNetBar
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;

    /// <summary>Cor fixa ou tirada de uma parte do esquema de cores.</summary>
    public class ColorEx
    {
        public ColorEx() { }

        public ColorEx(Color cor) { Color = cor; }

        public Color Color { get; set; } = Color.Empty;

        public eColorSchemePart ColorSchemePart { get; set; } = eColorSchemePart.None;

        /// <summary>A cor a pintar: a fixa, senão a da parte do esquema, senão a padrão.</summary>
        public Color Resolver(Color padrao)
        {
            if (!Color.IsEmpty)
                return Color;
            Color c = EsquemaCores.Cor(ColorSchemePart);
            return c.IsEmpty ? padrao : c;
        }
    }

    /// <summary>As cores de cada parte do esquema (tons do Office 2007 azul).</summary>
    internal static class EsquemaCores
    {
        /// <summary>
        /// Each scheme part gets one fixed color here, whatever the style in use; in DotNetBar the
        /// color of a part comes from the active color scheme, so it changes with the style.
        /// </summary>
        internal static Color Cor(eColorSchemePart parte)
        {
            switch (parte)
            {
                case eColorSchemePart.PanelText:
                case eColorSchemePart.ItemText:
                case eColorSchemePart.BarCaptionText:
                case eColorSchemePart.BarDockedText:
                    return Color.FromArgb(21, 66, 139);
                case eColorSchemePart.PanelBackground:
                case eColorSchemePart.BarBackground:
                    return Color.FromArgb(227, 239, 255);
                case eColorSchemePart.PanelBackground2:
                case eColorSchemePart.BarBackground2:
                    return Color.FromArgb(175, 210, 255);
                case eColorSchemePart.ItemBackground:
                    return Color.FromArgb(221, 236, 254);
                case eColorSchemePart.PanelBorder:
                case eColorSchemePart.ItemBorder:
                    return Color.FromArgb(101, 147, 207);
                default:
                    return Color.Empty;
            }
        }
    }

    /// <summary>Estilo de fundo, borda e texto de um painel (PanelEx.Style, TabControlPanel.Style).</summary>
    public class ItemStyle
    {
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
        public int GradientAngle { get; set; }
        public StringAlignment Alignment { get; set; } = StringAlignment.Near;
        public StringAlignment LineAlignment { get; set; } = StringAlignment.Center;
        public eBorderType Border { get; set; } = eBorderType.None;
        public eBorderSide BorderSide { get; set; } = eBorderSide.All;
        public DashStyle BorderDashStyle { get; set; } = DashStyle.Solid;
        public int BorderWidth { get; set; } = 1;
        public eCornerType CornerType { get; set; } = eCornerType.Square;
        public Font Font { get; set; }

        /// <summary>Pinta o fundo em degradê e a borda nos lados marcados.</summary>
        internal void Pintar(Graphics g, Rectangle r, Color fundoPadrao)
        {
            if (r.Width <= 0 || r.Height <= 0)
                return;
            Color c1 = BackColor1.Resolver(fundoPadrao);
            Color c2 = BackColor2.Resolver(c1);
            Pintura.Degrade(g, r, c1, c2, GradientAngle);
            // BorderWidth and CornerType are not read, so the border is always one pixel wide with
            // square corners; DotNetBar honours both.
            if (Border != eBorderType.None)
                Pintura.Borda(g, r, BorderColor.Resolver(SystemColors.ControlDark), BorderSide, BorderDashStyle);
        }
    }

    /// <summary>Estilo de elemento: fundo, bordas por lado, cantos e texto (BackgroundStyle, Border, GroupPanel.Style).</summary>
    [ToolboxItem(false)]
    public class ElementStyle : Component
    {
        public string Name { get; set; }
        /// <summary>
        /// Only stored and never read by the painting here; in DotNetBar, Class names a shared
        /// style whose settings this one inherits.
        /// </summary>
        public string Class { get; set; } = "";
        public eCornerType CornerType { get; set; } = eCornerType.Inherit;
        public int CornerDiameter { get; set; } = 4;
        public Color BackColor { get; set; } = Color.Empty;
        public Color BackColor2 { get; set; } = Color.Empty;
        public int BackColorGradientAngle { get; set; }
        public Color BorderColor { get; set; } = Color.Empty;
        public eColorSchemePart BorderColorSchemePart { get; set; } = eColorSchemePart.None;
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public int BorderTopWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int BorderBottomWidth { get; set; }
        public Color TextColor { get; set; } = Color.Empty;
        public eColorSchemePart TextColorSchemePart { get; set; } = eColorSchemePart.None;
        public eStyleTextAlignment TextAlignment { get; set; } = eStyleTextAlignment.Near;
        public eStyleTextAlignment TextLineAlignment { get; set; } = eStyleTextAlignment.Center;

        internal Color CorTexto(Color padrao)
        {
            if (!TextColor.IsEmpty)
                return TextColor;
            Color c = EsquemaCores.Cor(TextColorSchemePart);
            return c.IsEmpty ? padrao : c;
        }

        internal Color CorBorda()
        {
            if (!BorderColor.IsEmpty)
                return BorderColor;
            Color c = EsquemaCores.Cor(BorderColorSchemePart);
            return c.IsEmpty ? SystemColors.ControlDark : c;
        }

        /// <summary>Pinta fundo e as bordas que têm tipo e largura.</summary>
        internal void Pintar(Graphics g, Rectangle r)
        {
            if (r.Width <= 0 || r.Height <= 0)
                return;
            if (!BackColor.IsEmpty)
                Pintura.Degrade(g, r, BackColor, BackColor2.IsEmpty ? BackColor : BackColor2, BackColorGradientAngle);
            eBorderSide lados = eBorderSide.None;
            // A side's width only decides whether that side is drawn: the line is always one
            // pixel, and CornerType and CornerDiameter are not read, while DotNetBar draws each
            // side at its width and can round the corners.
            if (BorderTop != eStyleBorderType.None && BorderTopWidth > 0) lados |= eBorderSide.Top;
            if (BorderLeft != eStyleBorderType.None && BorderLeftWidth > 0) lados |= eBorderSide.Left;
            if (BorderRight != eStyleBorderType.None && BorderRightWidth > 0) lados |= eBorderSide.Right;
            if (BorderBottom != eStyleBorderType.None && BorderBottomWidth > 0) lados |= eBorderSide.Bottom;
            if (lados != eBorderSide.None)
                Pintura.Borda(g, r, CorBorda(), lados, DashStyle.Solid);
        }

        internal static StringAlignment Alinhamento(eStyleTextAlignment a)
        {
            return a == eStyleTextAlignment.Center ? StringAlignment.Center
                : a == eStyleTextAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
        }
    }

    /// <summary>Forma elíptica de um botão (só guardada).</summary>
    public class EllipticalShapeDescriptor
    {
    }

    /// <summary>Rotinas de pintura comuns aos controles.</summary>
    internal static class Pintura
    {
        internal static void Degrade(Graphics g, Rectangle r, Color c1, Color c2, int angulo)
        {
            if (r.Width <= 0 || r.Height <= 0 || c1.IsEmpty)
                return;
            if (c2.IsEmpty || c1 == c2)
            {
                using (var b = new SolidBrush(c1))
                    g.FillRectangle(b, r);
                return;
            }
            using (var b = new LinearGradientBrush(r, c1, c2, angulo))
                g.FillRectangle(b, r);
        }

        internal static void Borda(Graphics g, Rectangle r, Color cor, eBorderSide lados, DashStyle traco)
        {
            using (var p = new Pen(cor) { DashStyle = traco })
            {
                int dir = r.Right - 1, baixo = r.Bottom - 1;
                if ((lados & eBorderSide.Top) != 0) g.DrawLine(p, r.Left, r.Top, dir, r.Top);
                if ((lados & eBorderSide.Left) != 0) g.DrawLine(p, r.Left, r.Top, r.Left, baixo);
                if ((lados & eBorderSide.Right) != 0) g.DrawLine(p, dir, r.Top, dir, baixo);
                if ((lados & eBorderSide.Bottom) != 0) g.DrawLine(p, r.Left, baixo, dir, baixo);
            }
        }

        internal static StringFormat Formato(StringAlignment h, StringAlignment v, bool quebra)
        {
            var f = new StringFormat { Alignment = h, LineAlignment = v, Trimming = StringTrimming.EllipsisCharacter };
            if (!quebra)
                f.FormatFlags |= StringFormatFlags.NoWrap;
            f.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;
            return f;
        }
    }
}
