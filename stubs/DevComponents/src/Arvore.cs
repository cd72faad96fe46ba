// Substitui a árvore da suíte DevComponents DotNetBar (namespace DevComponents.AdvTree): AdvTree mostra os
// nós (Node) em níveis, com sinal de expandir, caixa de marcação, imagem da ImageList, texto e células
// extras (Cell); o clique seleciona (BeforeNodeSelect pode cancelar, AfterNodeSelect avisa), marca e dispara
// NodeClick. ColumnHeader dá as colunas das células; NodeConnector, as linhas entre os nós.
namespace DevComponents.AdvTree
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;

    public delegate void TreeNodeMouseEventHandler(object sender, TreeNodeMouseEventArgs e);

    public delegate void AdvTreeNodeCancelEventHandler(object sender, AdvTreeNodeCancelEventArgs e);

    public delegate void AdvTreeNodeEventHandler(object sender, AdvTreeNodeEventArgs e);

    /// <summary>Dados de um clique do mouse num nó (X e Y relativos à árvore).</summary>
    public class TreeNodeMouseEventArgs : MouseEventArgs
    {
        public TreeNodeMouseEventArgs(Node node, MouseButtons button, int clicks, int delta, int x, int y)
            : base(button, clicks, x, y, delta)
        {
            Node = node;
        }

        public Node Node { get; }
    }

    /// <summary>Dados de uma ação sobre um nó que o formulário pode cancelar.</summary>
    public class AdvTreeNodeCancelEventArgs : CancelEventArgs
    {
        public AdvTreeNodeCancelEventArgs(Node node)
        {
            Node = node;
        }

        public Node Node { get; }
    }

    /// <summary>Dados de uma ação feita sobre um nó.</summary>
    public class AdvTreeNodeEventArgs : EventArgs
    {
        public AdvTreeNodeEventArgs(Node node)
        {
            Node = node;
        }

        public Node Node { get; }
    }

    /// <summary>Célula de um nó: texto e caixa de marcação.</summary>
    public class Cell
    {
        public Cell()
        {
        }

        public Cell(string text)
        {
            Text = text;
        }

        public string Text { get; set; } = "";

        public bool Checked { get; set; }

        public bool CheckBoxVisible { get; set; }

        public bool Enabled { get; set; } = true;

        internal Node Dono { get; set; }

        internal Rectangle AreaMarcacao { get; set; }
    }

    /// <summary>Células de um nó; a primeira é a do próprio nó.</summary>
    public class CellCollection : CollectionBase
    {
        private readonly Node dono;

        internal CellCollection(Node dono) { this.dono = dono; }

        public Cell this[int index]
        {
            get { return (Cell)List[index]; }
        }

        public int Add(Cell cell)
        {
            return List.Add(cell);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((Cell)value).Dono = dono;
            dono.Atualizar();
        }
    }

    /// <summary>Nós filhos de um nó ou da árvore.</summary>
    public class NodeCollection : CollectionBase
    {
        private readonly Node pai;
        private readonly AdvTree arvore;

        internal NodeCollection(Node pai, AdvTree arvore)
        {
            this.pai = pai;
            this.arvore = arvore;
        }

        public Node this[int index]
        {
            get { return (Node)List[index]; }
        }

        public int Add(Node node)
        {
            return List.Add(node);
        }

        internal int IndexOf(Node node)
        {
            return List.IndexOf(node);
        }

        /// <summary>Nós de nome dado, só entre estes ou também entre os descendentes.</summary>
        public Node[] Find(string key, bool searchAllChildren)
        {
            var achados = new List<Node>();
            Procurar(this, key, searchAllChildren, achados);
            return achados.ToArray();
        }

        private static void Procurar(NodeCollection nos, string chave, bool todos, List<Node> achados)
        {
            foreach (Node n in nos)
            {
                if (string.Equals(n.Name, chave, StringComparison.OrdinalIgnoreCase))
                    achados.Add(n);
                if (todos)
                    Procurar(n.Nodes, chave, true, achados);
            }
        }

        internal AdvTree Arvore
        {
            get { return arvore ?? pai?.TreeControl; }
        }

        protected override void OnInsertComplete(int index, object value)
        {
            var n = (Node)value;
            n.Parent = pai;
            n.Raiz = arvore;
            Arvore?.Atualizar();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            var n = (Node)value;
            AdvTree a = Arvore;
            n.Parent = null;
            n.Raiz = null;
            if (a != null && a.SelectedNode != null && a.SelectedNode.EDescendenteDe(n))
                a.SelectedNode = null;
            a?.Atualizar();
        }

        protected override void OnClear()
        {
            AdvTree a = Arvore;
            if (a != null && a.SelectedNode != null)
                foreach (Node n in List)
                    if (a.SelectedNode.EDescendenteDe(n))
                        a.SelectedNode = null;
        }

        protected override void OnClearComplete()
        {
            Arvore?.Atualizar();
        }
    }

    /// <summary>Nó da árvore.</summary>
    public class Node
    {
        private string text = "";
        private bool marcado, expandido;
        private int imagem = -1;

        public Node()
        {
            Nodes = new NodeCollection(this, null);
            Cells = new CellCollection(this);
            Cells.Add(new Cell());
        }

        public Node(string text) : this()
        {
            Text = text;
        }

        public string Name { get; set; } = "";

        public string Text
        {
            get { return text; }
            set { text = value ?? ""; Cells[0].Text = text; Atualizar(); }
        }

        public object Tag { get; set; }

        /// <summary>Chave de dados guardada no nó.</summary>
        public object DataKey { get; set; }

        public string AccessibleName { get; set; }

        public bool Checked
        {
            get { return marcado; }
            set
            {
                marcado = value;
                if (value && CheckBoxStyle == eCheckBoxStyle.RadioButton)
                {
                    IEnumerable irmaos = Parent != null ? (IEnumerable)Parent.Nodes : TreeControl?.Nodes;
                    if (irmaos != null)
                        foreach (Node n in irmaos)
                            if (n != this && n.CheckBoxStyle == eCheckBoxStyle.RadioButton)
                                n.marcado = false;
                }
                Atualizar();
            }
        }

        public bool CheckBoxVisible { get; set; }

        public eCheckBoxStyle CheckBoxStyle { get; set; }

        public int ImageIndex
        {
            get { return imagem; }
            set { imagem = value; Atualizar(); }
        }

        public Image Image { get; set; }

        public bool Expanded
        {
            get { return expandido; }
            set { expandido = value; Atualizar(); }
        }

        public NodeCollection Nodes { get; }

        public CellCollection Cells { get; }

        public Node Parent { get; internal set; }

        internal AdvTree Raiz { get; set; }

        /// <summary>Árvore em que o nó está.</summary>
        internal AdvTree TreeControl
        {
            get
            {
                Node n = this;
                while (n.Parent != null)
                    n = n.Parent;
                return n.Raiz;
            }
        }

        public bool HasChildNodes
        {
            get { return Nodes.Count > 0; }
        }

        /// <summary>Posição do nó entre os irmãos.</summary>
        public int Index
        {
            get
            {
                if (Parent != null)
                    return Parent.Nodes.IndexOf(this);
                AdvTree a = TreeControl;
                return a == null ? -1 : a.Nodes.IndexOf(this);
            }
        }

        /// <summary>Clique do usuário sobre este nó.</summary>
        public event EventHandler NodeClick;

        internal void AvisarClique()
        {
            NodeClick?.Invoke(this, EventArgs.Empty);
        }

        internal int Nivel
        {
            get
            {
                int n = 0;
                for (Node p = Parent; p != null; p = p.Parent)
                    n++;
                return n;
            }
        }

        internal bool EDescendenteDe(Node outro)
        {
            for (Node n = this; n != null; n = n.Parent)
                if (n == outro)
                    return true;
            return false;
        }

        internal Rectangle AreaSinal { get; set; }

        internal Rectangle AreaMarcacao { get; set; }

        internal void Atualizar()
        {
            TreeControl?.Atualizar();
        }

        public override string ToString()
        {
            return Text;
        }
    }

    /// <summary>Cabeçalho de uma coluna de células.</summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public class ColumnHeader : Component
    {
        public ColumnHeader()
        {
        }

        public string Name { get; set; } = "";

        public string Text { get; set; } = "";

        public ColumnWidth Width { get; } = new ColumnWidth();
    }

    /// <summary>Largura de uma coluna, em pixels.</summary>
    public class ColumnWidth
    {
        public int Absolute { get; set; } = 150;
    }

    /// <summary>Cabeçalhos das colunas da árvore.</summary>
    public class ColumnHeaderCollection : CollectionBase
    {
        public ColumnHeader this[int index]
        {
            get { return (ColumnHeader)List[index]; }
        }

        public int Add(ColumnHeader column)
        {
            return List.Add(column);
        }
    }

    /// <summary>Linhas que ligam os nós (cor e traço).</summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public class NodeConnector : Component
    {
        public string Name { get; set; } = "";
    }

    /// <summary>Árvore de nós com rolagem.</summary>
    public class AdvTree : ScrollableControl
    {
        private const int AlturaLinha = 20, Recuo = 18;
        private Node selecionado;
        private int suspensao;

        public AdvTree()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            Nodes = new NodeCollection(null, this);
            AutoScroll = true;
            BackColor = SystemColors.Window;
            Size = new Size(150, 100);
        }

        public NodeCollection Nodes { get; }

        public ColumnHeaderCollection Columns { get; } = new ColumnHeaderCollection();

        public ImageList ImageList { get; set; }

        /// <summary>
        /// NodesConnector is only stored here. OnPaint draws no lines between nodes, unlike
        /// DotNetBar's AdvTree, which draws connector lines using the connector's colour and dash
        /// style.
        /// </summary>
        public NodeConnector NodesConnector { get; set; }

        /// <summary>Nó selecionado.</summary>
        public Node SelectedNode
        {
            get { return selecionado; }
            set
            {
                if (value == selecionado)
                    return;
                selecionado = value;
                Atualizar();
                AfterNodeSelect?.Invoke(this, new AdvTreeNodeEventArgs(value));
            }
        }

        /// <summary>Posição do nó selecionado entre os nós visíveis.</summary>
        public int SelectedIndex
        {
            get { return Visiveis().IndexOf(selecionado); }
            set
            {
                List<Node> v = Visiveis();
                SelectedNode = value >= 0 && value < v.Count ? v[value] : null;
            }
        }

        public event TreeNodeMouseEventHandler NodeClick;

        public event AdvTreeNodeCancelEventHandler BeforeNodeSelect;

        public event AdvTreeNodeEventHandler AfterNodeSelect;

        public void BeginUpdate()
        {
            suspensao++;
        }

        public void EndUpdate()
        {
            if (suspensao > 0)
                suspensao--;
            Atualizar();
        }

        public void ExpandAll()
        {
            Expandir(Nodes);
            Atualizar();
        }

        private static void Expandir(NodeCollection nos)
        {
            foreach (Node n in nos)
            {
                if (n.HasChildNodes)
                    n.Expanded = true;
                Expandir(n.Nodes);
            }
        }

        internal void Atualizar()
        {
            if (suspensao > 0 || IsDisposed)
                return;
            AutoScrollMinSize = new Size(0, Visiveis().Count * AlturaLinha + Cabecalho);
            Invalidate();
        }

        private int Cabecalho
        {
            get { return Columns.Count > 0 ? AlturaLinha : 0; }
        }

        private List<Node> Visiveis()
        {
            var l = new List<Node>();
            Juntar(Nodes, l);
            return l;
        }

        private static void Juntar(NodeCollection nos, List<Node> l)
        {
            foreach (Node n in nos)
            {
                l.Add(n);
                if (n.Expanded)
                    Juntar(n.Nodes, l);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int y = AutoScrollPosition.Y, x0 = AutoScrollPosition.X;
            if (Columns.Count > 0)
            {
                int cx = x0;
                foreach (ColumnHeader c in Columns)
                {
                    var r = new Rectangle(cx, 0, c.Width.Absolute, AlturaLinha);
                    Pintura.Degrade(g, r, Color.FromArgb(240, 244, 250), Color.FromArgb(214, 225, 240), 90);
                    Pintura.Borda(g, r, SystemColors.ControlDark, eBorderSide.Right | eBorderSide.Bottom, System.Drawing.Drawing2D.DashStyle.Solid);
                    TextRenderer.DrawText(g, c.Text, Font, Rectangle.Inflate(r, -3, 0), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                    cx += c.Width.Absolute;
                }
                y += AlturaLinha;
            }
            foreach (Node n in Visiveis())
            {
                PintarNo(g, n, x0, y);
                y += AlturaLinha;
            }
        }

        private void PintarNo(Graphics g, Node n, int x0, int y)
        {
            var linha = new Rectangle(0, y, ClientSize.Width, AlturaLinha);
            bool sel = n == selecionado;
            if (sel)
                g.FillRectangle(Focused ? SystemBrushes.Highlight : SystemBrushes.ControlLight, linha);
            Color corTexto = sel && Focused ? SystemColors.HighlightText : ForeColor;
            int x = x0 + 2 + n.Nivel * Recuo;
            n.AreaSinal = Rectangle.Empty;
            if (n.HasChildNodes)
            {
                n.AreaSinal = new Rectangle(x + 3, y + 5, 9, 9);
                g.FillRectangle(SystemBrushes.Window, n.AreaSinal);
                g.DrawRectangle(SystemPens.ControlDark, n.AreaSinal);
                g.DrawLine(SystemPens.ControlText, x + 5, y + 9, x + 9, y + 9);
                if (!n.Expanded)
                    g.DrawLine(SystemPens.ControlText, x + 7, y + 7, x + 7, y + 11);
            }
            x += Recuo;
            n.AreaMarcacao = Rectangle.Empty;
            if (n.CheckBoxVisible)
            {
                n.AreaMarcacao = new Rectangle(x, y + 3, 14, 14);
                if (n.CheckBoxStyle == eCheckBoxStyle.RadioButton)
                    ControlPaint.DrawRadioButton(g, n.AreaMarcacao, n.Checked ? ButtonState.Checked : ButtonState.Normal);
                else
                    ControlPaint.DrawCheckBox(g, n.AreaMarcacao, n.Checked ? ButtonState.Checked : ButtonState.Normal);
                x += 18;
            }
            Image img = n.Image;
            if (img == null && ImageList != null && n.ImageIndex >= 0 && n.ImageIndex < ImageList.Images.Count)
                img = ImageList.Images[n.ImageIndex];
            if (img != null)
            {
                g.DrawImage(img, new Rectangle(x, y + 2, 16, 16));
                x += 20;
            }
            int fimTexto = Columns.Count > 0 ? x0 + Columns[0].Width.Absolute : x + TextRenderer.MeasureText(g, n.Text, Font).Width + 6;
            TextRenderer.DrawText(g, n.Text, Font, new Rectangle(x, y, Math.Max(0, fimTexto - x), AlturaLinha), corTexto, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            x = fimTexto;
            for (int i = 1; i < n.Cells.Count; i++)
            {
                Cell c = n.Cells[i];
                int largura = i < Columns.Count ? Columns[i].Width.Absolute : TextRenderer.MeasureText(g, c.Text, Font).Width + (c.CheckBoxVisible ? 24 : 8);
                int cx = x + 2;
                c.AreaMarcacao = Rectangle.Empty;
                if (c.CheckBoxVisible)
                {
                    c.AreaMarcacao = new Rectangle(cx, y + 3, 14, 14);
                    ButtonState st = (c.Checked ? ButtonState.Checked : ButtonState.Normal) | (c.Enabled ? 0 : ButtonState.Inactive);
                    ControlPaint.DrawCheckBox(g, c.AreaMarcacao, st);
                    cx += 18;
                }
                TextRenderer.DrawText(g, c.Text, Font, new Rectangle(cx, y, Math.Max(0, x + largura - cx), AlturaLinha), c.Enabled ? corTexto : SystemColors.GrayText,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                x += largura;
            }
        }

        /// <summary>Nó na linha do ponto dado (coordenadas da árvore).</summary>
        internal Node GetNodeAt(int x, int y)
        {
            int i = (y - AutoScrollPosition.Y - Cabecalho) / AlturaLinha;
            if (y - AutoScrollPosition.Y - Cabecalho < 0)
                return null;
            List<Node> v = Visiveis();
            return i >= 0 && i < v.Count ? v[i] : null;
        }

        /// <summary>
        /// In this stub only the mouse selects, checks or expands nodes, because no key input is
        /// handled. DotNetBar's AdvTree also moves the selection with the arrow keys.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            Node n = GetNodeAt(e.X, e.Y);
            if (n == null)
                return;
            if (n.AreaSinal.Contains(e.Location))
            {
                n.Expanded = !n.Expanded;
                return;
            }
            if (n.AreaMarcacao.Contains(e.Location))
                n.Checked = n.CheckBoxStyle == eCheckBoxStyle.RadioButton || !n.Checked;
            foreach (Cell c in n.Cells)
                if (c.CheckBoxVisible && c.Enabled && c.AreaMarcacao.Contains(e.Location))
                {
                    c.Checked = !c.Checked;
                    Invalidate();
                }
            if (n != selecionado)
            {
                var antes = new AdvTreeNodeCancelEventArgs(n);
                BeforeNodeSelect?.Invoke(this, antes);
                if (!antes.Cancel)
                    SelectedNode = n;
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            Node n = GetNodeAt(e.X, e.Y);
            if (n == null || n.AreaSinal.Contains(e.Location))
                return;
            NodeClick?.Invoke(this, new TreeNodeMouseEventArgs(n, e.Button, e.Clicks, e.Delta, e.X, e.Y));
            n.AvisarClique();
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            Node n = GetNodeAt(e.X, e.Y);
            if (n != null && n.HasChildNodes && !n.AreaSinal.Contains(e.Location))
                n.Expanded = !n.Expanded;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }
    }
}
