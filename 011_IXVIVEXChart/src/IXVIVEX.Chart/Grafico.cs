/*
 * Parses chart XML into category labels and one or more numeric series, then draws them on request
 * into a new bitmap as a pie, horizontal bars, vertical columns or lines. The constructor does all
 * the parsing once, filling titulo, categorias and series. Desenhar can then be called any number
 * of times with a type and a size. It paints the title and legend, works out the plot rectangle
 * left over, and hands that rectangle to DesenharPizza or DesenharEixos, which read the same
 * shared lists.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace _ixvivex.Chart
{
    /// <summary>
    /// Desenha um gráfico (pizza, barras, colunas ou linhas) a partir dos dados no formato XML dos gráficos
    /// Flash do FusionCharts: &lt;chart&gt;&lt;set label value/&gt;...&lt;/chart&gt; (uma série) ou
    /// &lt;chart&gt;&lt;categories&gt;&lt;category label/&gt;&lt;/categories&gt;&lt;dataset seriesName color&gt;&lt;set value/&gt;&lt;/dataset&gt;&lt;/chart&gt;.
    /// </summary>
    internal class Grafico
    {
        public enum Tipo
        {
            Pizza,
            Barras,
            Colunas,
            Linhas
        }

        /// <summary>
        /// One data series. Nome comes from seriesName and stays empty in the single-series form,
        /// which keeps it out of the legend. Valores holds the values in document order, and each
        /// position lines up with the same position in categorias.
        /// </summary>
        private class Serie
        {
            public string Nome;
            public Color Cor;
            public List<double> Valores = new List<double>();
        }

        /// <summary>
        /// Fallback colors chosen by position: series i without its own color, pie slice i and pie
        /// legend entry i all take entry i modulo the length, so index 10 wraps back to the first.
        /// </summary>
        private static readonly string[] Paleta = { "4F81BD", "C0504D", "9BBB59", "8064A2", "4BACC6", "F79646", "2C4D75", "772C2A", "5F7530", "4D3B62" };
        /// <summary>
        /// Used only to format the drawn labels, so they show comma decimals; parsing uses the
        /// invariant culture instead.
        /// </summary>
        private static readonly CultureInfo Cultura = new CultureInfo("pt-BR");

        private string titulo;
        private List<string> categorias = new List<string>();
        private List<Serie> series = new List<Serie>();

        public Grafico(string xml)
        {
            XmlDocument documento = new XmlDocument();
            documento.LoadXml(xml);
            XmlElement chart = documento.DocumentElement;
            titulo = chart.GetAttribute("caption");
            foreach (XmlElement categoria in chart.GetElementsByTagName("category"))
                categorias.Add(categoria.GetAttribute("label"));
            XmlNodeList datasets = chart.GetElementsByTagName("dataset");
            // With no dataset element the document is the single-series form. Only one of the two
            // branches can add series, so series always ends with at least one entry, which
            // DesenharEixos relies on.
            if (datasets.Count == 0)
            {
                // uma série: cada set é uma categoria com o seu valor
                Serie serie = new Serie { Nome = "" };
                foreach (XmlElement set in chart.GetElementsByTagName("set"))
                {
                    // In this form the set labels become the categories, appended after any
                    // category labels read above.
                    categorias.Add(set.GetAttribute("label"));
                    serie.Valores.Add(Numero(set.GetAttribute("value")));
                }
                series.Add(serie);
            }
            foreach (XmlElement dataset in datasets)
            {
                Serie serie = new Serie { Nome = dataset.GetAttribute("seriesName") };
                // An unparsable color becomes gray in Cor, which is not empty, so the palette
                // fallback below leaves it alone.
                if (dataset.HasAttribute("color"))
                    serie.Cor = Cor(dataset.GetAttribute("color"));
                foreach (XmlElement set in dataset.GetElementsByTagName("set"))
                    serie.Valores.Add(Numero(set.GetAttribute("value")));
                series.Add(serie);
            }
            // Colors still at the default (empty) Color are filled by series position; for
            // example, the third series without a color takes Paleta[2].
            for (int i = 0; i < series.Count; i++)
                if (series[i].Cor.IsEmpty)
                    series[i].Cor = Cor(Paleta[i % Paleta.Length]);
        }

        /// <summary>
        /// Turns a comma into a dot and parses with the invariant culture, so "12,5" and "12.5"
        /// both give 12.5. A missing attribute or text that does not parse gives 0, because
        /// TryParse sets the out value to 0 on failure.
        /// </summary>
        private static double Numero(string valor)
        {
            double numero;
            double.TryParse(valor.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out numero);
            return numero;
        }

        /// <summary>
        /// Accepts hex RGB with an optional '#'. Color.FromArgb(int) reads the top byte as alpha,
        /// which is 0 for six digits, so the outer call forces alpha to 255; "#FF0000" becomes
        /// opaque red. Text that is not hex gives gray.
        /// </summary>
        private static Color Cor(string hexa)
        {
            int rgb;
            return int.TryParse(hexa.TrimStart('#'), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out rgb) ? Color.FromArgb(255, Color.FromArgb(rgb)) : Color.Gray;
        }

        /// <summary>
        /// Returns a new bitmap that the caller owns and must dispose; the Graphics and fonts
        /// created here are disposed before returning.
        /// </summary>
        public Bitmap Desenhar(Tipo tipo, int largura, int altura)
        {
            Bitmap imagem = new Bitmap(largura, altura);
            using (Graphics g = Graphics.FromImage(imagem))
            using (Font fonte = new Font(FontFamily.GenericSansSerif, 8))
            {
                g.Clear(Color.White);
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                float topo = 10;
                if (!string.IsNullOrEmpty(titulo))
                {
                    using (Font negrito = new Font(fonte, FontStyle.Bold))
                        g.DrawString(titulo, negrito, Brushes.Black, 10, topo);
                    topo += 20;
                }
                // legenda à direita: categorias na pizza, séries nos demais
                List<KeyValuePair<string, Color>> legenda = tipo == Tipo.Pizza
                    ? categorias.Select((c, i) => new KeyValuePair<string, Color>(c, Cor(Paleta[i % Paleta.Length]))).ToList()
                    : series.Where(s => s.Nome != "").Select(s => new KeyValuePair<string, Color>(s.Nome, s.Cor)).ToList();
                // Legend width is the widest label plus 30 pixels for the swatch and gap, capped
                // at a third of the image. A 600-pixel image with an 80-pixel widest label gives
                // 110; with no entries there is no legend column.
                float larguraLegenda = legenda.Count == 0 ? 0 : Math.Min(largura / 3f, legenda.Max(l => g.MeasureString(l.Key, fonte).Width) + 30);
                for (int i = 0; i < legenda.Count; i++)
                {
                    float y = topo + i * 16;
                    using (SolidBrush pincel = new SolidBrush(legenda[i].Value))
                        g.FillRectangle(pincel, largura - larguraLegenda, y + 2, 10, 10);
                    g.DrawString(legenda[i].Key, fonte, Brushes.Black, new RectangleF(largura - larguraLegenda + 14, y, larguraLegenda - 14, 16));
                }
                // Leaves a 50-pixel left margin for labels, 20 pixels before the legend, and 40
                // pixels below. For example, 600x400 with a title and a 110-pixel legend gives
                // (50, 40, 420, 330).
                RectangleF area = new RectangleF(50, topo + 10, largura - larguraLegenda - 70, altura - topo - 40);
                if (tipo == Tipo.Pizza)
                    DesenharPizza(g, fonte, area);
                else
                    DesenharEixos(g, fonte, area, tipo);
            }
            return imagem;
        }

        /// <summary>
        /// Draws only the first series, in the largest square centered in the area. Slices take
        /// Paleta colors by index to match the pie legend, so dataset colors are not used here.
        /// </summary>
        private void DesenharPizza(Graphics g, Font fonte, RectangleF area)
        {
            List<double> valores = series[0].Valores;
            double total = valores.Sum();
            float lado = Math.Min(area.Width, area.Height);
            RectangleF circulo = new RectangleF(area.X + (area.Width - lado) / 2, area.Y + (area.Height - lado) / 2, lado, lado);
            // GDI+ angles run clockwise from the positive x axis, so -90 starts the first slice at
            // the top.
            float inicio = -90;
            // When the values sum to zero, total > 0 stops the loop before any division by zero,
            // and nothing is drawn.
            for (int i = 0; i < valores.Count && total > 0; i++)
            {
                // Values 1 and 3 give sweeps of 90 and 270 degrees, the first running from -90 to
                // 0.
                float angulo = (float)(valores[i] / total * 360);
                using (SolidBrush pincel = new SolidBrush(Cor(Paleta[i % Paleta.Length])))
                    g.FillPie(pincel, circulo.X, circulo.Y, circulo.Width, circulo.Height, inicio, angulo);
                // The label goes at the slice's middle angle, 35% of the diameter from the center,
                // shifted left 15 and up 6 pixels to roughly center the text.
                double meio = (inicio + angulo / 2) * Math.PI / 180;
                string percentual = (valores[i] / total).ToString("P1", Cultura);
                g.DrawString(percentual, fonte, Brushes.Black,
                    circulo.X + lado / 2 + (float)Math.Cos(meio) * lado * 0.35f - 15, circulo.Y + lado / 2 + (float)Math.Sin(meio) * lado * 0.35f - 6);
                inicio += angulo;
            }
        }

        /// <summary>
        /// Serves bars, columns and lines. Barras swaps the axes, so values run left to right and
        /// categories run top to bottom, with the first category at the top.
        /// </summary>
        private void DesenharEixos(Graphics g, Font fonte, RectangleF area, Tipo tipo)
        {
            // Extra values beyond the category count get slots with empty labels.
            int pontos = Math.Max(categorias.Count, series.Max(s => s.Valores.Count));
            // The range always includes zero and reaches at least 1, so maximo - minimo is never
            // zero. Values -5 and 15 give the range -5..15, and all-zero data gives 0..1.
            double maximo = Math.Max(1, series.SelectMany(s => s.Valores).DefaultIfEmpty(0).Max());
            double minimo = Math.Min(0, series.SelectMany(s => s.Valores).DefaultIfEmpty(0).Min());
            // With the range -5..15, escala(0) is 0.25 and escala(15) is 1.
            Func<double, float> escala = v => (float)((v - minimo) / (maximo - minimo));
            bool horizontal = tipo == Tipo.Barras;

            // linhas de divisão com os valores
            for (int i = 0; i <= 4; i++)
            {
                // Grid values sit at quarters of the range, for example -5, 0, 5, 10 and 15,
                // rounded to integers by N0.
                double valor = minimo + (maximo - minimo) * i / 4;
                string texto = valor.ToString("N0", Cultura);
                if (horizontal)
                {
                    float x = area.X + area.Width * i / 4;
                    g.DrawLine(Pens.LightGray, x, area.Y, x, area.Bottom);
                    g.DrawString(texto, fonte, Brushes.Black, x - 10, area.Bottom + 2);
                }
                else
                {
                    float y = area.Bottom - area.Height * i / 4;
                    g.DrawLine(Pens.LightGray, area.X, y, area.Right, y);
                    g.DrawString(texto, fonte, Brushes.Black, 0, y - 6);
                }
            }
            g.DrawRectangle(Pens.Gray, area.X, area.Y, area.Width, area.Height);
            // Reached only when every series is empty and there are no categories.
            if (pontos == 0)
                return;

            // For example, a 420-pixel width with 4 points gives 105-pixel slots.
            float passo = (horizontal ? area.Height : area.Width) / pontos;
            using (StringFormat centro = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                for (int p = 0; p < pontos; p++)
                {
                    string rotulo = p < categorias.Count ? categorias[p] : "";
                    if (horizontal)
                        g.DrawString(rotulo, fonte, Brushes.Black, new RectangleF(0, area.Y + p * passo, area.X, passo), centro);
                    else
                        g.DrawString(rotulo, fonte, Brushes.Black, new RectangleF(area.X + p * passo, area.Bottom + 2, passo, 20), centro);
                }
            }
            for (int s = 0; s < series.Count; s++)
            {
                List<double> valores = series[s].Valores;
                using (SolidBrush pincel = new SolidBrush(series[s].Cor))
                using (Pen caneta = new Pen(series[s].Cor, 2))
                {
                    PointF? anterior = null;
                    for (int p = 0; p < valores.Count; p++)
                    {
                        // Bars grow from the zero line, so negative values extend down or to the
                        // left of it.
                        float fracao = escala(valores[p]), zero = escala(0);
                        if (tipo == Tipo.Linhas)
                        {
                            // Points sit at slot centers; a shorter series simply ends early.
                            PointF ponto = new PointF(area.X + p * passo + passo / 2, area.Bottom - fracao * area.Height);
                            if (anterior.HasValue)
                                g.DrawLine(caneta, anterior.Value, ponto);
                            g.FillEllipse(pincel, ponto.X - 3, ponto.Y - 3, 6, 6);
                            anterior = ponto;
                        }
                        else
                        {
                            // Bars share 80% of the slot, split evenly among the series. A
                            // 100-pixel slot with two series gives 40-pixel bars at offsets 10 and
                            // 50.
                            float espessura = passo * 0.8f / series.Count;
                            float deslocamento = p * passo + passo * 0.1f + s * espessura;
                            float a = Math.Min(fracao, zero), b = Math.Max(fracao, zero);
                            if (horizontal)
                                g.FillRectangle(pincel, area.X + a * area.Width, area.Y + deslocamento, (b - a) * area.Width, espessura);
                            else
                                g.FillRectangle(pincel, area.X + deslocamento, area.Bottom - b * area.Height, espessura, (b - a) * area.Height);
                        }
                    }
                }
            }
        }
    }
}
