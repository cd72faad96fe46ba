// Substitui as abas da suíte DevComponents DotNetBar: TabControl (fileira de abas TabItem no alto),
// TabItem (a aba, ligada ao painel pelo AttachedControl) e TabControlPanel (o painel de uma aba).
// Clicar numa aba, ou mudar SelectedTab/SelectedTabIndex, mostra o painel dela e esconde os outros.
namespace DevComponents.DotNetBar
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>Aba de um TabControl.</summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public class TabItem : Component
    {
        private string text = "";

        public TabItem()
        {
        }

        public TabItem(IContainer container)
        {
            container?.Add(this);
        }

        public string Name { get; set; } = "";

        public string Text
        {
            get { return text; }
            set { text = value ?? ""; Parent?.Invalidate(); }
        }


        private Control painel;

        /// <summary>Painel mostrado quando a aba está selecionada.</summary>
        public Control AttachedControl
        {
            get { return painel; }
            set { painel = value; Parent?.AtualizarPaineis(); }
        }

        /// <summary>TabControl em que a aba está.</summary>
        internal TabControl Parent { get; set; }

        internal Rectangle Limites { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }

    /// <summary>Painel de uma aba.</summary>
    public class TabControlPanel : Panel
    {
        private TabItem tabItem;

        public TabControlPanel()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public ItemStyle Style { get; } = new ItemStyle();

        /// <summary>Aba a que o painel pertence.</summary>
        public TabItem TabItem
        {
            get { return tabItem; }
            set
            {
                tabItem = value;
                if (value != null && value.AttachedControl == null)
                    value.AttachedControl = this;
                (Parent as TabControl)?.AtualizarPaineis();
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            Style.Pintar(e.Graphics, ClientRectangle, BackColor);
        }
    }

    /// <summary>Cores da fileira de abas (guardadas; a pintura usa as de fundo e de borda).</summary>
    public class TabColorScheme
    {
        public Color TabBackground { get; set; } = Color.FromArgb(227, 239, 255);
        public Color TabPanelBackground { get; set; } = Color.Empty;
        public Color TabPanelBackground2 { get; set; } = Color.Empty;
        public Color TabPanelBorder { get; set; } = Color.Empty;
        public Color TabItemBackground { get; set; } = Color.FromArgb(236, 243, 253);
        public Color TabItemBackground2 { get; set; } = Color.FromArgb(205, 224, 249);
        public Color TabItemBorder { get; set; } = Color.FromArgb(141, 178, 227);
        public Color TabItemBorderDark { get; set; } = Color.Empty;
        /// <summary>
        /// The hot colours are kept but never used, because this stub does not track the mouse over
        /// a tab, while DotNetBar paints the tab under the mouse with them.
        /// </summary>
        public Color TabItemHotBackground { get; set; } = Color.Empty;
        public Color TabItemHotBackground2 { get; set; } = Color.Empty;
        public Color TabItemHotBorder { get; set; } = Color.Empty;
        public Color TabItemHotBorderDark { get; set; } = Color.Empty;
        public Color TabItemHotBorderLight { get; set; } = Color.Empty;
        public Color TabItemSelectedBackground { get; set; } = Color.White;
        public Color TabItemSelectedBackground2 { get; set; } = Color.FromArgb(253, 253, 254);
        public Color TabItemSelectedBorder { get; set; } = Color.FromArgb(141, 178, 227);
    }

    /// <summary>As abas de um TabControl, na ordem em que aparecem.</summary>
    public class TabsCollection : CollectionBase
    {
        private readonly TabControl dono;

        internal TabsCollection(TabControl dono) { this.dono = dono; }

        public TabItem this[int index]
        {
            get { return (TabItem)List[index]; }
        }

        public int Add(TabItem tab)
        {
            return List.Add(tab);
        }

        public void Remove(TabItem tab)
        {
            if (tab != null && List.Contains(tab))
                List.Remove(tab);
        }

        internal bool Contains(TabItem tab)
        {
            return List.Contains(tab);
        }

        internal int IndexOf(TabItem tab)
        {
            return List.IndexOf(tab);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((TabItem)value).Parent = dono;
            dono.AbaIncluida((TabItem)value);
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ((TabItem)value).Parent = null;
            dono.AbaRemovida((TabItem)value, index);
        }

        protected override void OnClearComplete()
        {
            dono.AbaRemovida(null, 0);
        }
    }

    /// <summary>Controle de abas: a fileira de abas no alto; o painel da aba selecionada embaixo.</summary>
    public class TabControl : Control, ISupportInitialize
    {
        private const int AlturaAbas = 22;
        private TabItem selecionada;
        private int indicePendente = -1;

        public TabControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            Tabs = new TabsCollection(this);
            Size = new Size(200, 100);
        }

        // o Designer envolve a carga das abas em BeginInit/EndInit; as abas já se ligam ao serem adicionadas
        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }

        public TabsCollection Tabs { get; }

        /// <summary>O layout do formulário põe as abas entre BeginInit e EndInit; a aba pendente se aplica ao ser adicionada.</summary>
        public void BeginInit() { }

        public void EndInit() { }

        public TabColorScheme ColorScheme { get; } = new TabColorScheme();

        public Font SelectedTabFont { get; set; }

        /// <summary>
        /// Only stored: this stub always lays the tabs in one row from the left, while in DotNetBar
        /// the layout type changes how the tabs are arranged and sized.
        /// </summary>
        public eTabLayoutType TabLayoutType { get; set; }

        /// <summary>
        /// Only stored: the painting below ignores it, while in DotNetBar the strip style changes
        /// how the tabs and the strip are drawn.
        /// </summary>
        public eTabStripStyle Style { get; set; }

        /// <summary>
        /// Only stored: this stub has no dragging of tabs, while DotNetBar lets the user drag tabs
        /// into a new order when this is true.
        /// </summary>
        public bool CanReorderTabs { get; set; }

        /// <summary>Abaixo da fileira de abas: onde os painéis se encaixam.</summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = ClientRectangle;
                return new Rectangle(r.Left, r.Top + AlturaAbas, r.Width, Math.Max(0, r.Height - AlturaAbas));
            }
        }

        /// <summary>A aba selecionada: o seu painel é o único visível.</summary>
        public TabItem SelectedTab
        {
            get { return selecionada; }
            set
            {
                if (value != null && !Tabs.Contains(value))
                    return;
                if (value == selecionada)
                    return;
                selecionada = value;
                AtualizarPaineis();
            }
        }

        public int SelectedTabIndex
        {
            get { return selecionada == null ? -1 : Tabs.IndexOf(selecionada); }
            set
            {
                // índice de aba ainda não incluída (o Designer o define antes das abas): vale quando ela entrar
                indicePendente = value >= Tabs.Count ? value : -1;
                if (value >= 0 && value < Tabs.Count)
                    SelectedTab = Tabs[value];
            }
        }

        internal void AbaIncluida(TabItem tab)
        {
            if (indicePendente == Tabs.Count - 1)
            {
                indicePendente = -1;
                SelectedTab = tab;
            }
            else if (selecionada == null)
                SelectedTab = tab;
            else
                AtualizarPaineis();
        }

        internal void AbaRemovida(TabItem tab, int indice)
        {
            if (tab != null && tab.AttachedControl != null)
                tab.AttachedControl.Visible = false;
            if (tab == null || tab == selecionada)
            {
                selecionada = null;
                if (Tabs.Count > 0)
                    SelectedTab = Tabs[Math.Min(indice, Tabs.Count - 1)];
            }
            AtualizarPaineis();
        }

        /// <summary>Mostra só o painel da aba selecionada.</summary>
        internal void AtualizarPaineis()
        {
            foreach (Control c in Controls)
            {
                var painel = c as TabControlPanel;
                if (painel == null)
                    continue;
                TabItem dona = painel.TabItem;
                bool ativa = dona != null && dona == selecionada && Tabs.Contains(dona);
                painel.Visible = ativa;
            }
            foreach (TabItem t in Tabs)
                if (t.AttachedControl != null && !(t.AttachedControl is TabControlPanel && ((TabControlPanel)t.AttachedControl).TabItem == t))
                    t.AttachedControl.Visible = t == selecionada;
            if (selecionada != null && selecionada.AttachedControl != null)
                selecionada.AttachedControl.BringToFront();
            PerformLayout();
            Invalidate();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            AtualizarPaineis();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (TabItem t in Tabs)
                if (t.Limites.Contains(e.Location))
                {
                    SelectedTab = t;
                    break;
                }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            DisporAbas();
        }

        /// <summary>Posiciona as abas visíveis da esquerda para a direita.</summary>
        private void DisporAbas()
        {
            int x = 2;
            foreach (TabItem t in Tabs)
            {
                Font f = t == selecionada && SelectedTabFont != null ? SelectedTabFont : Font;
                int w = TextRenderer.MeasureText(t.Text, f).Width + 16;
                t.Limites = new Rectangle(x, 2, w, AlturaAbas - 2);
                x += w + 1;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            DisporAbas();
            var faixa = new Rectangle(0, 0, Width, AlturaAbas);
            Pintura.Degrade(g, faixa, ColorScheme.TabBackground, ColorScheme.TabBackground, 90);
            foreach (TabItem t in Tabs)
            {
                Rectangle r = t.Limites;
                Font f = t == selecionada && SelectedTabFont != null ? SelectedTabFont : Font;
                if (t == selecionada)
                    Pintura.Degrade(g, r, ColorScheme.TabItemSelectedBackground, ColorScheme.TabItemSelectedBackground2, 90);
                else
                    Pintura.Degrade(g, r, ColorScheme.TabItemBackground, ColorScheme.TabItemBackground2, 90);
                Color borda = t == selecionada ? ColorScheme.TabItemSelectedBorder : ColorScheme.TabItemBorder;
                Pintura.Borda(g, r, borda, eBorderSide.Left | eBorderSide.Top | eBorderSide.Right, System.Drawing.Drawing2D.DashStyle.Solid);
                TextRenderer.DrawText(g, t.Text, f, r, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            using (var p = new Pen(ColorScheme.TabItemBorder))
                g.DrawLine(p, 0, AlturaAbas - 1, Width, AlturaAbas - 1);
            base.OnPaint(e);
        }
    }
}
