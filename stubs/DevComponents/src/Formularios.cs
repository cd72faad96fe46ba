// Substitui os formulários da suíte DevComponents DotNetBar: Office2007Form (base dos formulários do
// programa) e RibbonForm (o formulário principal, com a faixa de opções). São Form comuns: a moldura é
// a do sistema; o MDI, o Load, o FormClosing etc. são os do Windows Forms.
namespace DevComponents.DotNetBar
{
    using System.Windows.Forms;

    /// <summary>Formulário no estilo Office 2007.</summary>
    public class Office2007Form : Form
    {
        /// <summary>Título mostrado na barra do formulário.</summary>
        public string TitleText
        {
            get { return Text; }
            set { Text = value; }
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            MostrarBotoesSemImagem(this, Font);
        }

        // O Mono centra na vertical o controle ancorado sem Top nem Bottom (txtDotacao, Left|Right) medindo a
        // distância ao fundo pelo ClientSize do pai mas pondo-o pelo DisplayRectangle: na GroupBox, menor, cada
        // arranjo (o do fim do InitializeComponent, a escala à fonte) o sobe metade da diferença, sobre a linha de
        // cima. Ali o controle fica ancorado também em Top e fica onde o .NET o põe (difere só se a caixa mudar de altura).
        protected override void OnControlAdded(ControlEventArgs e)
        {
            AncorarEmCima(e.Control);
            base.OnControlAdded(e);
        }

        private static void AncorarEmCima(Control c)
        {
            if (c.Parent != null && c.Parent.DisplayRectangle.Height != c.Parent.ClientSize.Height
                && c.Dock == DockStyle.None && (c.Anchor & (AnchorStyles.Top | AnchorStyles.Bottom)) == 0)
                c.Anchor |= AnchorStyles.Top;
            foreach (Control filho in c.Controls)
                AncorarEmCima(filho);
        }

        // As imagens do programa são marcadores em branco (as figuras não vieram com os .resx e os Resources):
        // um botão só de imagem ficaria invisível. O item de barra mostra então o seu texto (ou a sua dica, se o
        // texto falta ou é o nome que o desenhista deu, toolStripButton1);
        // o botão sem texto, um sinal tirado do nome (+ incluir, - remover, ... buscar). A barra escreve na fonte
        // do formulário (a do Mono, maior, empurraria os últimos botões para o menu de sobra).
        private static void MostrarBotoesSemImagem(Control pai, System.Drawing.Font fonte)
        {
            foreach (Control c in pai.Controls)
            {
                if (c is ToolStrip)
                    foreach (ToolStripItem item in ((ToolStrip)c).Items)
                        if ((item is ToolStripButton || item is ToolStripDropDownItem) && EmBranco(item.Image)
                            && (item.DisplayStyle == ToolStripItemDisplayStyle.Image || string.IsNullOrEmpty(item.Text)))
                        {
                            if (string.IsNullOrEmpty(item.Text) || item.Text.StartsWith("toolStrip", System.StringComparison.Ordinal))
                                item.Text = string.IsNullOrEmpty(item.ToolTipText) || item.ToolTipText == item.Text ? Sinal(item.Name) : item.ToolTipText;
                            item.DisplayStyle = ToolStripItemDisplayStyle.Text;
                            item.AutoSize = true;
                            c.Font = fonte;
                        }
                if (c is Button && string.IsNullOrEmpty(c.Text) && ((Button)c).Image != null && EmBranco(((Button)c).Image))
                {
                    c.Text = Sinal(c.Name);
                    ((Button)c).TextImageRelation = TextImageRelation.Overlay;
                }
                MostrarBotoesSemImagem(c, fonte);
            }
        }

        private static string Sinal(string nome)
        {
            string n = nome.ToLowerInvariant();
            if (n.Contains("add") || n.Contains("adicionar")) return "+";
            if (n.Contains("rem") || n.Contains("rmv") || n.Contains("excluir")) return "-";
            if (n.EndsWith("updown") || n.EndsWith("collapsed")) return "\u2195";
            if (n.EndsWith("up")) return "\u25B2";
            if (n.EndsWith("down")) return "\u25BC";
            return n.Contains("calcular") ? "=" : "...";
        }

        internal static bool EmBranco(System.Drawing.Image imagem)
        {
            System.Drawing.Bitmap bmp = imagem as System.Drawing.Bitmap;
            if (bmp == null)
                return imagem == null;
            System.Drawing.Color cor = bmp.GetPixel(0, 0);
            for (int x = 0; x < bmp.Width; x++)
                for (int y = 0; y < bmp.Height; y++)
                    if (bmp.GetPixel(x, y) != cor)
                        return false;
            return true;
        }
    }

    /// <summary>Formulário que hospeda uma faixa de opções (RibbonControl).</summary>
    public class RibbonForm : Office2007Form
    {
    }
}
