// Substitui os itens da suíte DevComponents DotNetBar (BaseItem, ButtonItem, LabelItem, ItemContainer,
// RibbonTabItem, Office2007StartButton, QatCustomizeItem, MicroChartItem e a coleção SubItems).
// Um item não é um controle: quem o hospeda (RibbonBar, RibbonControl, ButtonX) o mede, pinta e
// repassa o clique; os subitens abrem num menu suspenso e cada um dispara o seu Click.
namespace DevComponents.DotNetBar
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>Item base: texto, imagem, visibilidade, subitens e o evento Click.</summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public class BaseItem : Component
    {
        private string text = "";
        private bool visible = true;
        private SubItemsCollection subItems;

        public BaseItem()
        {
        }

        public BaseItem(string sItemName, string ItemText)
        {
            Name = sItemName;
            text = ItemText ?? "";
        }

        public string Name { get; set; } = "";

        public object Tag { get; set; }

        public string Tooltip { get; set; } = "";

        private bool enabled = true;

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Atualizar(); }
        }

        public bool ThemeAware { get; set; }

        public Image Image { get; set; }

        public string Text
        {
            get { return text; }
            set
            {
                if (text == (value ?? ""))
                    return;
                text = value ?? "";
                OnTextChanged(EventArgs.Empty);
                Atualizar();
            }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Atualizar(); }
        }

        /// <summary>Itens filhos (menu suspenso de um botão, itens de um contêiner).</summary>
        public SubItemsCollection SubItems
        {
            get { return subItems ?? (subItems = new SubItemsCollection(this)); }
        }

        /// <summary>Item que contém este item.</summary>
        internal BaseItem Parent { get; set; }

        internal Control Hospedeiro { get; set; }

        /// <summary>Área que o item ocupa no controle que o hospeda.</summary>
        internal Rectangle Limites { get; set; }

        public event EventHandler Click;

        public event EventHandler TextChanged;

        public event CollectionChangeEventHandler SubItemsChanged;

        /// <summary>Dado antes de abrir o menu dos subitens: o formulário pode refazê-los ou cancelar.</summary>
        public event PopupOpenEventHandler PopupOpen;

        /// <summary>Dado quando um botão do mouse (o direito também) é solto sobre o item.</summary>
        public event MouseEventHandler MouseUp;

        /// <summary>Dispara o Click do item, como quando o usuário clica nele.</summary>
        internal void RaiseClick()
        {
            if (Enabled)
                OnClick(EventArgs.Empty);
        }

        protected virtual void OnClick(EventArgs e)
        {
            Click?.Invoke(this, e);
        }

        internal void RaiseMouseUp(MouseEventArgs e)
        {
            if (Enabled)
                MouseUp?.Invoke(this, e);
        }

        protected virtual void OnTextChanged(EventArgs e)
        {
            TextChanged?.Invoke(this, e);
        }

        internal void AvisarSubItens(CollectionChangeAction acao, object item)
        {
            SubItemsChanged?.Invoke(this, new CollectionChangeEventArgs(acao, item));
            Atualizar();
        }

        /// <summary>Recalcula o tamanho do item no controle que o hospeda.</summary>
        public virtual void RecalcSize()
        {
            Atualizar();
        }

        /// <summary>Pede ao hospedeiro que refaça o leiaute e a pintura.</summary>
        internal void Atualizar()
        {
            Control c = ControleHospedeiro();
            if (c != null && !c.IsDisposed)
            {
                c.PerformLayout();
                c.Invalidate();
            }
        }

        internal Control ControleHospedeiro()
        {
            for (BaseItem i = this; i != null; i = i.Parent)
                if (i.Hospedeiro != null)
                    return i.Hospedeiro;
            return null;
        }

        /// <summary>Tamanho que o item pede para ser pintado com a fonte dada.</summary>
        internal virtual Size Medir(Font fonte, bool grande)
        {
            Size t = TextRenderer.MeasureText(Text.Length == 0 ? " " : Text, fonte);
            return new Size(t.Width + 8, Math.Max(22, t.Height + 6));
        }

        internal virtual void Pintar(Graphics g, Font fonte, bool grande, bool sobre)
        {
            Rectangle r = Limites;
            TextRenderer.DrawText(g, Text, fonte, r, Enabled ? SystemColors.ControlText : SystemColors.GrayText,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }

        /// <summary>Clique do usuário no item hospedado: abre os subitens ou dispara o Click.</summary>
        internal virtual void CliqueUsuario(Control origem)
        {
            if (!Enabled)
                return;
            if (TemSubItensVisiveis())
                AbrirSubItens(origem, new Point(Limites.Left, Limites.Bottom));
            else
                RaiseClick();
        }

        internal bool TemSubItensVisiveis()
        {
            if (subItems == null)
                return false;
            foreach (BaseItem i in subItems)
                if (i.Visible)
                    return true;
            return false;
        }

        /// <summary>Mostra os subitens num menu suspenso; cada entrada dispara o Click do seu item.</summary>
        internal void AbrirSubItens(Control origem, Point onde)
        {
            var abrir = new PopupOpenEventArgs();
            PopupOpen?.Invoke(this, abrir);
            if (abrir.Cancel || !TemSubItensVisiveis())
                return;
            var menu = new ContextMenuStrip();
            PreencherMenu(menu.Items, SubItems);
            // o menu do Mono não rola: o que não cabe na tela desce para um "Mais" no fim (e o dele para outro)
            int cabem = Math.Max(3, (Screen.FromControl(origem).WorkingArea.Bottom - origem.PointToScreen(onde).Y) / 22 - 1);
            ToolStripItemCollection lista = menu.Items;
            while (lista.Count > cabem)
            {
                var mais = new ToolStripMenuItem("Mais");
                while (lista.Count > cabem - 1)
                {
                    ToolStripItem item = lista[cabem - 1];
                    lista.RemoveAt(cabem - 1);
                    mais.DropDownItems.Add(item);
                }
                lista.Add(mais);
                lista = mais.DropDownItems;
                cabem = Screen.FromControl(origem).WorkingArea.Height / 22 - 2;
            }
            menu.Closed += (s, e) => menu.BeginInvoke(new Action(menu.Dispose));
            menu.Show(origem, onde);
        }

        // uma fonte em negrito por fonte de origem, partilhada e nunca deixada ao finalizador: o libgdiplus não suporta
        // GdipDeleteFont no thread do finalizador enquanto o da interface usa o fontconfig
        private static readonly Dictionary<string, Font> negritos = new Dictionary<string, Font>();
        private static readonly Font fonteMenu = SystemFonts.MenuFont;

        internal static Font Negrito(Font fonte)
        {
            string chave = fonte.Name + "|" + fonte.Size.ToString(System.Globalization.CultureInfo.InvariantCulture) + "|" + fonte.Unit;
            lock (negritos)
            {
                Font negrito;
                if (!negritos.TryGetValue(chave, out negrito))
                    negritos[chave] = negrito = new Font(fonte, FontStyle.Bold);
                return negrito;
            }
        }

        internal static void PreencherMenu(ToolStripItemCollection destino, IEnumerable itens)
        {
            foreach (BaseItem item in itens)
            {
                if (!item.Visible)
                    continue;
                if (item is ItemContainer)
                {
                    PreencherMenu(destino, item.SubItems);
                    continue;
                }
                if (item is LabelItem)
                {
                    destino.Add(new ToolStripLabel(item.Text) { Font = Negrito(fonteMenu) });
                    continue;
                }
                BaseItem alvo = item;
                var mi = new ToolStripMenuItem(item.Text, item.Image) { Enabled = item.Enabled, ToolTipText = item.Tooltip };
                var botao = item as ButtonItem;
                if (botao != null)
                    mi.Checked = botao.Checked;
                if (item.TemSubItensVisiveis())
                    PreencherMenu(mi.DropDownItems, item.SubItems);
                else
                    mi.Click += (s, e) => alvo.RaiseClick();
                destino.Add(mi);
            }
        }

        public override string ToString()
        {
            return Text;
        }
    }

    /// <summary>Dados da abertura do menu dos subitens.</summary>
    public class PopupOpenEventArgs : EventArgs
    {
        public bool Cancel { get; set; }
    }

    public delegate void PopupOpenEventHandler(object sender, PopupOpenEventArgs e);

    /// <summary>Coleção de itens de um item, barra ou faixa de opções.</summary>
    public class SubItemsCollection : CollectionBase
    {
        private readonly BaseItem dono;
        private readonly Control controle;

        internal SubItemsCollection(BaseItem dono) { this.dono = dono; }

        internal SubItemsCollection(Control controle) { this.controle = controle; }

        public BaseItem this[int index]
        {
            get { return (BaseItem)List[index]; }
            set { List[index] = value; }
        }

        public int Add(BaseItem item)
        {
            return List.Add(item);
        }

        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem i in items)
                Add(i);
        }

        public void Remove(BaseItem item)
        {
            List.Remove(item);
        }

        internal bool Contains(BaseItem item)
        {
            return List.Contains(item);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            var item = (BaseItem)value;
            item.Parent = dono;
            if (controle != null)
                item.Hospedeiro = controle;
            Avisar(CollectionChangeAction.Add, item);
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            var item = (BaseItem)value;
            item.Parent = null;
            if (controle != null && item.Hospedeiro == controle)
                item.Hospedeiro = null;
            Avisar(CollectionChangeAction.Remove, item);
        }

        protected override void OnClearComplete()
        {
            Avisar(CollectionChangeAction.Refresh, null);
        }

        private void Avisar(CollectionChangeAction acao, object item)
        {
            if (dono != null)
                dono.AvisarSubItens(acao, item);
            else if (controle != null && !controle.IsDisposed)
            {
                (controle as HospedeiroItens)?.ItensMudaram();
                controle.PerformLayout();
                controle.Invalidate();
            }
        }
    }

    /// <summary>Botão de barra, de faixa de opções ou de menu.</summary>
    public class ButtonItem : BaseItem
    {
        private bool marcado;
        private bool negrito;

        public ButtonItem()
        {
        }

        public ButtonItem(string sName, string ItemText) : base(sName, ItemText)
        {
        }

        public eButtonStyle ButtonStyle { get; set; } = eButtonStyle.Default;

        public bool AutoExpandOnClick { get; set; }

        public virtual bool Checked
        {
            get { return marcado; }
            set
            {
                if (marcado == value)
                    return;
                marcado = value;
                Atualizar();
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>O clique do usuário inverte Checked (botão de liga/desliga).</summary>
        public bool AutoCheckOnClick { get; set; }

        public event EventHandler CheckedChanged;

        protected override void OnClick(EventArgs e)
        {
            if (AutoCheckOnClick)
                Checked = !Checked;
            base.OnClick(e);
        }

        /// <summary>Texto do botão em negrito.</summary>
        public bool FontBold
        {
            get { return negrito; }
            set { negrito = value; Atualizar(); }
        }

        internal Font FonteDo(Font fonte)
        {
            return negrito ? Negrito(fonte) : fonte;
        }

        internal bool MostraImagem
        {
            get { return Image != null && ButtonStyle != eButtonStyle.TextOnlyAlways; }
        }

        // o botão só de imagem cuja imagem é um marcador em branco mostra a sua dica, até os dois-pontos
        // (Office2007Form.EmBranco)
        private string TextoVisivel
        {
            get { return Text.Length == 0 && Office2007Form.EmBranco(Image) ? (Tooltip ?? "").Split(':')[0] : Text; }
        }

        internal override Size Medir(Font fonte, bool grande)
        {
            Font f = FonteDo(fonte);
            Size t = TextRenderer.MeasureText(TextoVisivel.Length == 0 ? " " : TextoVisivel, f);
            int seta = TemSubItensVisiveis() ? 10 : 0;
            if (grande && MostraImagem)
                return new Size(Math.Max(t.Width + 8 + seta, 42), 66);
            int img = MostraImagem ? 20 : 0;
            return new Size(t.Width + img + 10 + seta, Math.Max(22, t.Height + 6));
        }

        internal override void Pintar(Graphics g, Font fonte, bool grande, bool sobre)
        {
            Rectangle r = Limites;
            if (Checked || sobre)
            {
                Color c1 = Checked ? Color.FromArgb(255, 213, 140) : Color.FromArgb(255, 244, 204);
                Color c2 = Checked ? Color.FromArgb(255, 173, 85) : Color.FromArgb(255, 214, 154);
                Pintura.Degrade(g, r, c1, c2, 90);
                Pintura.Borda(g, r, Color.FromArgb(194, 169, 121), eBorderSide.All, System.Drawing.Drawing2D.DashStyle.Solid);
            }
            Font f = FonteDo(fonte);
            Color cor = Enabled ? SystemColors.ControlText : SystemColors.GrayText;
            bool seta = TemSubItensVisiveis();
            Rectangle rt = r;
            if (seta)
            {
                var pts = new[] { new Point(r.Right - 9, r.Bottom - 12), new Point(r.Right - 3, r.Bottom - 12), new Point(r.Right - 6, r.Bottom - 9) };
                using (var b = new SolidBrush(cor))
                    g.FillPolygon(b, pts);
                rt.Width -= 8;
            }
            if (grande && MostraImagem)
            {
                var ri = new Rectangle(r.Left + (r.Width - 32) / 2, r.Top + 4, 32, 32);
                g.DrawImage(Image, ri);
                rt = new Rectangle(rt.Left, r.Top + 38, rt.Width, r.Height - 38);
                TextRenderer.DrawText(g, TextoVisivel, f, rt, cor, TextFormatFlags.HorizontalCenter | TextFormatFlags.Top | TextFormatFlags.WordBreak);
                return;
            }
            if (MostraImagem)
            {
                g.DrawImage(Image, new Rectangle(r.Left + 3, r.Top + (r.Height - 16) / 2, 16, 16));
                rt = new Rectangle(rt.Left + 20, rt.Top, rt.Width - 20, rt.Height);
            }
            TextRenderer.DrawText(g, TextoVisivel, f, rt, cor, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis);
        }
    }

    /// <summary>Rótulo de texto entre os itens.</summary>
    public class LabelItem : BaseItem
    {
        public LabelItem()
        {
        }

        public LabelItem(string sName, string ItemText) : base(sName, ItemText)
        {
        }
    }

    /// <summary>Contêiner que dispõe seus subitens em linha ou em coluna.</summary>
    public class ItemContainer : BaseItem
    {
        public eOrientation LayoutOrientation { get; set; } = eOrientation.Horizontal;

        public bool MultiLine { get; set; }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        public ElementStyle TitleStyle { get; } = new ElementStyle();

        internal override Size Medir(Font fonte, bool grande)
        {
            int w = 0, h = 0;
            foreach (BaseItem i in SubItems)
            {
                if (!i.Visible)
                    continue;
                Size s = i.Medir(fonte, false);
                if (LayoutOrientation == eOrientation.Vertical)
                {
                    w = Math.Max(w, s.Width);
                    h += s.Height;
                }
                else
                {
                    w += s.Width;
                    h = Math.Max(h, s.Height);
                }
            }
            return new Size(Math.Max(w, 1), Math.Max(h, 1));
        }

        /// <summary>Posiciona os subitens dentro dos limites do contêiner.</summary>
        internal void Dispor(Font fonte)
        {
            int x = Limites.Left, y = Limites.Top;
            foreach (BaseItem i in SubItems)
            {
                if (!i.Visible)
                {
                    i.Limites = Rectangle.Empty;
                    continue;
                }
                Size s = i.Medir(fonte, false);
                if (LayoutOrientation == eOrientation.Vertical)
                {
                    i.Limites = new Rectangle(x, y, Limites.Width, s.Height);
                    y += s.Height;
                }
                else
                {
                    i.Limites = new Rectangle(x, y, s.Width, Limites.Height);
                    x += s.Width;
                }
                (i as ItemContainer)?.Dispor(fonte);
            }
        }

        internal override void Pintar(Graphics g, Font fonte, bool grande, bool sobre)
        {
            BackgroundStyle.Pintar(g, Limites);
        }

        internal override void CliqueUsuario(Control origem)
        {
        }
    }

    /// <summary>Aba da faixa de opções (RibbonControl); mostra o seu RibbonPanel quando selecionada.</summary>
    public class RibbonTabItem : ButtonItem
    {
        private RibbonPanel panel;

        public RibbonTabItem()
        {
        }

        /// <summary>Painel com as barras mostrado quando a aba está selecionada.</summary>
        public RibbonPanel Panel
        {
            get { return panel; }
            set
            {
                panel = value;
                if (value != null)
                    value.RibbonTabItem = this;
                (ControleHospedeiro() as RibbonControl)?.AtualizarPaineis();
            }
        }

        public Icon Icon { get; set; }

        /// <summary>Marcar a aba a seleciona na faixa de opções.</summary>
        public override bool Checked
        {
            get { return base.Checked; }
            set
            {
                base.Checked = value;
                if (value)
                    Select();
            }
        }

        /// <summary>Seleciona a aba na faixa de opções que a contém.</summary>
        internal void Select()
        {
            var ribbon = ControleHospedeiro() as RibbonControl;
            if (ribbon != null)
                ribbon.SelectedRibbonTabItem = this;
        }

        internal override void CliqueUsuario(Control origem)
        {
            if (!Enabled)
                return;
            Select();
            RaiseClick();
        }
    }

    /// <summary>Botão de aplicação no canto da faixa de opções; abre seus subitens.</summary>
    public class Office2007StartButton : ButtonItem
    {
        internal override void CliqueUsuario(Control origem)
        {
            if (!Enabled)
                return;
            AbrirSubItens(origem, new Point(Limites.Left, Limites.Bottom));
            RaiseClick();
        }
    }

    /// <summary>Item de personalização da barra de acesso rápido.</summary>
    public class QatCustomizeItem : BaseItem
    {
        internal override Size Medir(Font fonte, bool grande)
        {
            return Size.Empty;
        }
    }

    /// <summary>Mini gráfico da faixa de opções (declarado pelo formulário principal, sem uso).</summary>
    public class MicroChartItem : BaseItem
    {
        internal override Size Medir(Font fonte, bool grande)
        {
            return Size.Empty;
        }
    }
}
