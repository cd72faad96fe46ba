using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace _ixvivex.Chart
{
    /// <summary>
    /// Gera o HTML dos gráficos das telas de gráficos (PPA, almoxarifado). Os gráficos Flash (.swf) do
    /// FusionCharts não rodam aqui: o gráfico é desenhado como imagem PNG, com o tipo tirado do nome do .swf
    /// (Pie = pizza, Bar = barras, Line = linhas, os demais colunas), e vai no HTML como &lt;img&gt;.
    /// </summary>
    public static class FusionCharts
    {
        /// <param name="chartSWF">Caminho do .swf do gráfico (Pie3D.swf, Bar2D.swf, MSLine.swf...).</param>
        /// <param name="strURL">Endereço dos dados (não usado quando strXML é dado).</param>
        /// <param name="strXML">Dados do gráfico no formato XML do FusionCharts.</param>
        /// <param name="chartId">Identificador do elemento no HTML.</param>
        /// <param name="chartWidth">Largura ("100%" ou pixels).</param>
        /// <param name="chartHeight">Altura ("100%" ou pixels).</param>
        /// <param name="debugMode">Mostra o XML abaixo do gráfico.</param>
        public static string RenderChartHTML(string chartSWF, string strURL, string strXML, string chartId, string chartWidth, string chartHeight, bool debugMode)
        {
            string nome = Path.GetFileNameWithoutExtension(chartSWF.Replace('\\', '/').Split('?')[0]);
            int largura, altura;
            if (!int.TryParse(chartWidth, out largura))
                largura = 600;
            if (!int.TryParse(chartHeight, out altura))
                altura = 350;

            string html;
            try
            {
                using (Bitmap imagem = RenderChartImage(chartSWF, strXML, largura, altura))
                using (MemoryStream png = new MemoryStream())
                {
                    imagem.Save(png, ImageFormat.Png);
                    html = "<img id=\"" + chartId + "\" src=\"data:image/png;base64," + Convert.ToBase64String(png.ToArray()) +
                        "\" width=\"" + chartWidth + "\" alt=\"" + nome + "\" />";
                }
            }
            catch (System.Xml.XmlException)
            {
                html = "<div id=\"" + chartId + "\">Dados do gráfico inválidos.</div>";
            }
            if (debugMode)
                html += "<pre>" + System.Net.WebUtility.HtmlEncode(strXML) + "</pre>";
            return html;
        }

        /// <summary>
        /// O gráfico desenhado como imagem (a tela de gráfico da janela principal o mostra assim), com o tipo tirado
        /// do nome do .swf.
        /// </summary>
        public static Bitmap RenderChartImage(string chartSWF, string strXML, int largura, int altura)
        {
            string nome = Path.GetFileNameWithoutExtension(chartSWF.Replace('\\', '/').Split('?')[0]);
            Grafico.Tipo tipo = nome.Contains("Pie") ? Grafico.Tipo.Pizza
                : nome.Contains("Line") ? Grafico.Tipo.Linhas
                : nome.Contains("Bar") ? Grafico.Tipo.Barras
                : Grafico.Tipo.Colunas;
            return new Grafico(strXML).Desenhar(tipo, largura, altura);
        }
    }
}
