// Substitui a faixa de opções da suíte DevComponents DotNetBar: RibbonControl (abas RibbonTabItem no alto,
// o RibbonPanel da aba selecionada embaixo), RibbonPanel (contém as RibbonBar) e RibbonBar (os botões
// ButtonItem de um grupo, com o título do grupo no rodapé). Clicar numa aba a seleciona; clicar num botão
// dispara o Click dele ou abre os subitens; soltar sobre um item um botão do mouse (o direito também) dispara o
// MouseUp dele.
namespace DevComponents.DotNetBar
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>Controle que mede, pinta e repassa os cliques de uma lista de itens.</summary>
    [ToolboxItem(false)]
    public abstract class HospedeiroItens : Control
    {
        private BaseItem sobre;
        private ToolTip dica;

        protected HospedeiroItens()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Items = new SubItemsCollection(this);
        }

        /// <summary>Os itens hospedados.</summary>
        public SubItemsCollection Items { get; }

        internal abstract void DisporItens();

        /// <summary>Chamado quando itens entram ou saem da coleção.</summary>
        internal virtual void ItensMudaram()
        {
        }

        internal virtual bool ItensGrandes => false;

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            DisporItens();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            PintarItens(e.Graphics, Items);
        }

        private void PintarItens(Graphics g, SubItemsCollection itens)
        {
            foreach (BaseItem i in itens)
            {
                if (!i.Visible || i.Limites.IsEmpty)
                    continue;
                i.Pintar(g, Font, ItensGrandes && !(i.Parent is ItemContainer), i == sobre);
                if (i is ItemContainer)
                    PintarItens(g, i.SubItems);
            }
        }

        internal BaseItem ItemEm(Point p, SubItemsCollection itens)
        {
            foreach (BaseItem i in itens)
            {
                if (!i.Visible || !i.Limites.Contains(p))
                    continue;
                if (i is ItemContainer)
                    return ItemEm(p, i.SubItems);
                return i;
            }
            return null;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            BaseItem i = ItemEm(e.Location, Items);
            if (i != sobre)
            {
                sobre = i;
                if (dica == null)
                    dica = new ToolTip();
                dica.SetToolTip(this, i == null ? null : i.Tooltip);
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            sobre = null;
            Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && dica != null)
                dica.Dispose();
            base.Dispose(disposing);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button != MouseButtons.Left)
                return;
            BaseItem i = ItemEm(e.Location, Items);
            if (i != null)
                i.CliqueUsuario(this);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            BaseItem i = ItemEm(e.Location, Items);
            if (i != null)
                i.RaiseMouseUp(e);
        }
    }

    /// <summary>Grupo de botões de uma aba da faixa de opções; o título (Text) fica no rodapé.</summary>
    public class RibbonBar : HospedeiroItens
    {
        private const int AlturaTitulo = 18;

        public RibbonBar()
        {
            BackColor = Color.FromArgb(223, 236, 252);
            Dock = DockStyle.Left;
            Size = new Size(100, 92);
        }

        public eDotNetBarStyle Style { get; set; } = eDotNetBarStyle.StyleManagerControlled;

        /// <summary>
        /// Only stored: this bar never hides or overflows its items, while DotNetBar shows an
        /// overflow button when there is not enough room.
        /// </summary>
        public bool AutoOverflowEnabled { get; set; }

        internal override bool ItensGrandes => true;

        internal override void DisporItens()
        {
            int x = 3, alto = Math.Max(ClientSize.Height - AlturaTitulo - 4, 22);
            foreach (BaseItem i in Items)
            {
                if (!i.Visible)
                {
                    i.Limites = Rectangle.Empty;
                    continue;
                }
                Size s = i.Medir(Font, true);
                i.Limites = new Rectangle(x, 2, s.Width, i is ItemContainer ? Math.Min(s.Height, alto) : alto);
                (i as ItemContainer)?.Dispor(Font);
                x += s.Width + 2;
            }
            // a barra cresce até caber os seus itens e o título
            int largura = Math.Max(x + 2, TextRenderer.MeasureText(Text, Font).Width + 10);
            if (Dock == DockStyle.Left || Dock == DockStyle.Right || Dock == DockStyle.None)
                if (Width != largura)
                    Width = largura;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            PerformLayout();
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = ClientRectangle;
            Pintura.Degrade(e.Graphics, r, Color.FromArgb(240, 246, 255), BackColor, 90);
            var titulo = new Rectangle(0, r.Height - AlturaTitulo, r.Width, AlturaTitulo);
            Pintura.Degrade(e.Graphics, titulo, Color.FromArgb(194, 216, 241), Color.FromArgb(176, 204, 237), 90);
            TextRenderer.DrawText(e.Graphics, Text, Font, titulo, Color.FromArgb(21, 66, 139),
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            Pintura.Borda(e.Graphics, r, Color.FromArgb(158, 191, 219), eBorderSide.Right, System.Drawing.Drawing2D.DashStyle.Solid);
            base.OnPaint(e);
        }
    }

    /// <summary>Painel de uma aba da faixa de opções: contém as RibbonBar da aba.</summary>
    public class RibbonPanel : Panel
    {
        public RibbonPanel()
        {
            Dock = DockStyle.Fill;
            BackColor = Color.FromArgb(223, 236, 252);
        }

        /// <summary>Aba a que o painel pertence.</summary>
        public RibbonTabItem RibbonTabItem { get; set; }

        public eDotNetBarStyle ColorSchemeStyle { get; set; }

        /// <summary>
        /// Only stored: the panel paints as a plain Panel with its BackColor, while DotNetBar
        /// paints a RibbonPanel from this style.
        /// </summary>
        public ElementStyle Style { get; } = new ElementStyle();
    }

    /// <summary>Faixa de opções: abas no alto; o painel da aba selecionada ocupa o resto.</summary>
    public class RibbonControl : HospedeiroItens
    {
        private const int AlturaAbas = 26;
        private RibbonTabItem selecionada;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Size = new Size(800, 26 + 96);
            BackColor = Color.FromArgb(191, 219, 255);
        }

        /// <summary>
        /// Only stored: the ribbon always paints in the same blue tones, while in DotNetBar the
        /// style changes its look.
        /// </summary>
        public eDotNetBarStyle Style { get; set; } = eDotNetBarStyle.StyleManagerControlled;

        /// <summary>
        /// Only stored: no caption is drawn, while DotNetBar shows the form caption in the ribbon
        /// when this is true.
        /// </summary>
        public bool CaptionVisible { get; set; }

        /// <summary>Abaixo da fileira de abas: onde se encaixam os RibbonPanel.</summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = ClientRectangle;
                return new Rectangle(r.Left, r.Top + AlturaAbas, r.Width, Math.Max(0, r.Height - AlturaAbas));
            }
        }

        /// <summary>A aba selecionada: mostra o seu painel e esconde os das outras.</summary>
        public RibbonTabItem SelectedRibbonTabItem
        {
            get { return selecionada; }
            set
            {
                if (value == selecionada)
                    return;
                selecionada = value;
                AtualizarPaineis();
                OnSelectedRibbonTabChanged(EventArgs.Empty);
            }
        }

        /// <summary>Marca a aba selecionada e mostra só o painel dela.</summary>
        internal void AtualizarPaineis()
        {
            foreach (BaseItem i in Items)
            {
                var aba = i as RibbonTabItem;
                if (aba == null)
                    continue;
                aba.Checked = aba == selecionada;
                if (aba.Panel != null)
                    aba.Panel.Visible = aba == selecionada;
            }
            if (selecionada != null && selecionada.Panel != null)
                selecionada.Panel.BringToFront();
            PerformLayout();
            Invalidate();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is RibbonPanel)
                AtualizarPaineis();
        }

        public event EventHandler SelectedRibbonTabChanged;

        protected virtual void OnSelectedRibbonTabChanged(EventArgs e)
        {
            SelectedRibbonTabChanged?.Invoke(this, e);
        }

        /// <summary>Refaz o leiaute e a pintura de todas as faixas de opções abertas.</summary>
        public static void RecalcLayout()
        {
            foreach (Form f in Application.OpenForms)
                RecalcLayout(f.Controls);
        }

        private static void RecalcLayout(Control.ControlCollection controles)
        {
            foreach (Control c in controles)
            {
                if (c is RibbonControl)
                {
                    c.PerformLayout();
                    c.Invalidate(true);
                }
                RecalcLayout(c.Controls);
            }
        }

        /// <summary>Sem aba selecionada (ou saindo a selecionada), seleciona a aba marcada ou a primeira visível.</summary>
        internal override void ItensMudaram()
        {
            if (selecionada != null && Items.Contains(selecionada))
                return;
            selecionada = null;
            RibbonTabItem primeira = null;
            foreach (BaseItem i in Items)
            {
                var aba = i as RibbonTabItem;
                if (aba == null || !aba.Visible)
                    continue;
                if (aba.Checked)
                {
                    primeira = aba;
                    break;
                }
                if (primeira == null)
                    primeira = aba;
            }
            if (primeira != null)
                SelectedRibbonTabItem = primeira;
        }

        internal override void DisporItens()
        {
            // abas (e o botão de aplicação) da esquerda para a direita; os demais itens à direita
            int x = 4, direita = ClientSize.Width - 4;
            for (int k = Items.Count - 1; k >= 0; k--)
            {
                BaseItem i = Items[k];
                if (!i.Visible || i is RibbonTabItem || i is Office2007StartButton)
                    continue;
                Size s = i.Medir(Font, false);
                direita -= s.Width;
                i.Limites = new Rectangle(direita, 2, s.Width, AlturaAbas - 4);
                (i as ItemContainer)?.Dispor(Font);
            }
            foreach (BaseItem i in Items)
            {
                if (!(i is RibbonTabItem || i is Office2007StartButton))
                    continue;
                if (!i.Visible)
                {
                    i.Limites = Rectangle.Empty;
                    continue;
                }
                Size s = i.Medir(Font, false);
                i.Limites = new Rectangle(x, 3, s.Width + 8, AlturaAbas - 3);
                x += s.Width + 10;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Pintura.Degrade(g, new Rectangle(0, 0, Width, AlturaAbas), Color.FromArgb(219, 232, 249), BackColor, 90);
            foreach (BaseItem i in Items)
            {
                var aba = i as RibbonTabItem;
                if (aba == null || !aba.Visible || aba.Limites.IsEmpty)
                    continue;
                Rectangle r = aba.Limites;
                if (aba == selecionada)
                {
                    Pintura.Degrade(g, r, Color.White, Color.FromArgb(223, 236, 252), 90);
                    Pintura.Borda(g, r, Color.FromArgb(141, 178, 227), eBorderSide.Left | eBorderSide.Top | eBorderSide.Right, System.Drawing.Drawing2D.DashStyle.Solid);
                }
                TextRenderer.DrawText(g, aba.Text, aba.FonteDo(Font), r, aba.Enabled ? Color.FromArgb(21, 66, 139) : SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            foreach (BaseItem i in Items)
                if (!(i is RibbonTabItem) && i.Visible && !i.Limites.IsEmpty)
                {
                    i.Pintar(g, Font, false, false);
                    if (i is ItemContainer)
                        foreach (BaseItem s in i.SubItems)
                            if (s.Visible && !s.Limites.IsEmpty)
                                s.Pintar(g, Font, false, false);
                }
        }
    }
}
