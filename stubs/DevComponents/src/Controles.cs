// Substitui os controles simples da suíte DevComponents DotNetBar (namespace DevComponents.DotNetBar):
// ButtonX (botão; com subitens abre um menu), LabelX (rótulo), PanelEx (painel com degradê e texto),
// ExpandableSplitter, BalloonTip (balão de aviso sobre um controle) e StyleManager.
namespace DevComponents.DotNetBar
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>Botão; com subitens e AutoExpandOnClick, o clique abre o menu dos subitens.</summary>
    public class ButtonX : Button
    {
        private SubItemsCollection subItems;

        public ButtonX()
        {
            ImageAlign = ContentAlignment.MiddleLeft;
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public eDotNetBarStyle Style { get; set; } = eDotNetBarStyle.StyleManagerControlled;

        /// <summary>
        /// ColorTable, ThemeAware and Shape, like Style, are only stored; this stub paints as a
        /// plain Windows Forms button, while the real ButtonX draws itself by them.
        /// </summary>
        public eButtonColor ColorTable { get; set; }

        public bool ThemeAware { get; set; }

        public bool AutoExpandOnClick { get; set; }

        public EllipticalShapeDescriptor Shape { get; set; }

        public Color TextColor
        {
            get { return ForeColor; }
            set { ForeColor = value; }
        }

        private ToolTip dica;

        /// <summary>Dica mostrada quando o mouse para sobre o botão.</summary>
        public string Tooltip
        {
            get { return dica == null ? "" : dica.GetToolTip(this); }
            set
            {
                if (dica == null) dica = new ToolTip();
                dica.SetToolTip(this, value);
            }
        }

        /// <summary>Itens do menu aberto pelo botão.</summary>
        public SubItemsCollection SubItems
        {
            get { return subItems ?? (subItems = new SubItemsCollection(this)); }
        }

        protected override void OnClick(EventArgs e)
        {
            // In this stub the subitems open only with AutoExpandOnClick, and Click is then not
            // raised; the real button can also open them from its expand arrow.
            if (AutoExpandOnClick && subItems != null && subItems.Count > 0)
            {
                var menu = new ContextMenuStrip();
                BaseItem.PreencherMenu(menu.Items, subItems);
                menu.Closed += (s, a) => menu.BeginInvoke(new Action(menu.Dispose));
                menu.Show(this, new Point(0, Height));
                return;
            }
            base.OnClick(e);
        }
    }

    /// <summary>Rótulo com estilo de fundo.</summary>
    public class LabelX : Label
    {
        private StringAlignment alinhamento = StringAlignment.Near;
        private StringAlignment alinhamentoLinha = StringAlignment.Center;

        public LabelX()
        {
            BackColor = Color.Transparent;
            TextAlign = ContentAlignment.MiddleLeft;
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        /// <summary>
        /// Only stored: the text wraps as a plain Label does whatever this value is, while the real
        /// LabelX wraps only when it is true.
        /// </summary>
        public bool WordWrap { get; set; }

        public StringAlignment TextAlignment
        {
            get { return alinhamento; }
            set { alinhamento = value; Alinhar(); }
        }

        public StringAlignment TextLineAlignment
        {
            get { return alinhamentoLinha; }
            set { alinhamentoLinha = value; Alinhar(); }
        }

        private void Alinhar()
        {
            int h = alinhamento == StringAlignment.Near ? 0 : alinhamento == StringAlignment.Center ? 1 : 2;
            int v = alinhamentoLinha == StringAlignment.Near ? 0 : alinhamentoLinha == StringAlignment.Center ? 1 : 2;
            ContentAlignment[] tabela =
            {
                ContentAlignment.TopLeft, ContentAlignment.TopCenter, ContentAlignment.TopRight,
                ContentAlignment.MiddleLeft, ContentAlignment.MiddleCenter, ContentAlignment.MiddleRight,
                ContentAlignment.BottomLeft, ContentAlignment.BottomCenter, ContentAlignment.BottomRight
            };
            TextAlign = tabela[v * 3 + h];
        }

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            base.OnPaintBackground(pevent);
            BackgroundStyle.Pintar(pevent.Graphics, ClientRectangle);
        }
    }

    /// <summary>Painel com fundo em degradê, borda e texto conforme o Style.</summary>
    public class PanelEx : Panel
    {
        public PanelEx()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        public ItemStyle Style { get; } = new ItemStyle();

        public Color CanvasColor { get; set; } = SystemColors.Control;

        public eDotNetBarStyle ColorSchemeStyle { get; set; }

        /// <summary>Cor de fundo do painel desabilitado (vazia: o fundo do Style).</summary>
        public Color DisabledBackColor { get; set; } = Color.Empty;

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            Invalidate();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            if (!Enabled && !DisabledBackColor.IsEmpty)
            {
                using (var b = new SolidBrush(DisabledBackColor))
                    e.Graphics.FillRectangle(b, ClientRectangle);
                return;
            }
            Style.Pintar(e.Graphics, ClientRectangle, BackColor);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (string.IsNullOrEmpty(Text))
                return;
            Rectangle r = Rectangle.Inflate(ClientRectangle, -2, -2);
            using (var b = new SolidBrush(Style.ForeColor.Resolver(ForeColor)))
            using (StringFormat f = Pintura.Formato(Style.Alignment, Style.LineAlignment, true))
                e.Graphics.DrawString(Text, Style.Font ?? Font, b, r, f);
        }
    }

    /// <summary>Divisor entre painéis.</summary>
    public class ExpandableSplitter : Splitter
    {
    }

    /// <summary>Balão de aviso mostrado sobre um controle, com título e texto próprios de cada controle.</summary>
    public class BalloonTip : Component
    {
        private readonly Dictionary<Control, string> textos = new Dictionary<Control, string>();
        private readonly Dictionary<Control, string> titulos = new Dictionary<Control, string>();
        private ToolTip dica;

        public void SetBalloonText(Control control, string text)
        {
            textos[control] = text;
        }

        public void SetBalloonCaption(Control control, string text)
        {
            titulos[control] = text;
        }

        /// <summary>Mostra o balão do controle com o texto e o título dados a ele.</summary>
        public void ShowBalloon(Control control)
        {
            string texto, titulo;
            textos.TryGetValue(control, out texto);
            titulos.TryGetValue(control, out titulo);
            if (dica == null)
                dica = new ToolTip { IsBalloon = true };
            dica.ToolTipTitle = titulo ?? "";
            dica.Show(texto ?? "", control, control.Width / 2, control.Height / 2, 10000);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && dica != null)
                dica.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Gerente do estilo visual do formulário (só guardado).</summary>
    public class StyleManager : Component
    {
    }
}
