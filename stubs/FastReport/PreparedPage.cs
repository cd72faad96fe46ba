// Stand-in for FastReport's prepared pages: what Report.Prepare() laid out, ready to be drawn
// on the screen, on the printer or in an image, and read as text.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;

namespace FastReport
{
    public class PreparedObject
    {
        public RectangleF Bounds { get; set; }
        public string Text { get; set; }
        /// <summary>Valor da expressão, quando o texto é uma só expressão (para as exportações).</summary>
        public object Value { get; set; }
        public Font Font { get; set; }
        public StringAlignment HorzAlign { get; set; }
        public Image Image { get; set; }
    }

    public class PreparedPage
    {
        public float Width { get; private set; }
        public float Height { get; private set; }
        public List<PreparedObject> Objects { get; } = new List<PreparedObject>();

        public PreparedPage(float largura, float altura)
        {
            Width = largura;
            Height = altura;
        }

        /// <summary>
        /// Desenha a página (em pixels de 96 por polegada; a escala do Graphics ajusta ao destino).
        /// </summary>
        public void Draw(Graphics g)
        {
            using (StringFormat formato = new StringFormat())
            {
                foreach (PreparedObject objeto in Objects)
                {
                    if (objeto.Image != null)
                    {
                        float escala = Math.Min(objeto.Bounds.Width / objeto.Image.Width, objeto.Bounds.Height / objeto.Image.Height);
                        g.DrawImage(objeto.Image, objeto.Bounds.X, objeto.Bounds.Y, objeto.Image.Width * escala, objeto.Image.Height * escala);
                    }
                    else if (!string.IsNullOrEmpty(objeto.Text))
                    {
                        formato.Alignment = objeto.HorzAlign;
                        g.DrawString(objeto.Text, objeto.Font, Brushes.Black, objeto.Bounds, formato);
                    }
                }
            }
        }

        public Bitmap ToImage()
        {
            Bitmap imagem = new Bitmap((int)Width, (int)Height);
            using (Graphics g = Graphics.FromImage(imagem))
            {
                g.Clear(Color.White);
                Draw(g);
            }
            return imagem;
        }

        /// <summary>
        /// Linhas de texto da página: os objetos de mesma altura numa linha, da esquerda para a direita.
        /// </summary>
        public List<List<PreparedObject>> Lines()
        {
            return Objects.Where(o => o.Text != null)
                .GroupBy(o => (int)o.Bounds.Top)
                .OrderBy(l => l.Key)
                .Select(l => l.OrderBy(o => o.Bounds.Left).ToList())
                .ToList();
        }

        public string Text
        {
            get
            {
                StringBuilder texto = new StringBuilder();
                foreach (List<PreparedObject> linha in Lines())
                    texto.AppendLine(string.Join("  ", linha.Select(o => o.Text)));
                return texto.ToString();
            }
        }
    }
}
