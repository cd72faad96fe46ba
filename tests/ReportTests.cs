using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Xunit;
using _ixvivex.Chart;
using _ixvivex.Web;

namespace Contabilis.Tests
{
    public class ReportTests
    {
        [Fact]
        public void RepeaterHtmlTemplatePreencheOModeloComOsValores()
        {
            List<EmailResolucao> emails = new List<EmailResolucao>
            {
                new EmailResolucao { Titulo = "Sua documentação foi entregue", Nome = "Fornecedor Um", DisplayButton = "none" },
                new EmailResolucao { Titulo = "Pagamento liberado", Nome = "Fornecedor Dois", DisplayButton = "inline-block" }
            };
            RepeaterHtmlTemplate template = new RepeaterHtmlTemplate("Contabilis.Tests.email_teste.htm", RepeaterHtmlTemplate.Ambiente.Desenvolvimento);
            template.SetDataSource<EmailResolucao>(emails);

            string html = template.ToHtml();
            Assert.Contains("<h1>Sua documentação foi entregue</h1><p>Fornecedor Um</p><a style=\"display:none\">", html);
            Assert.Contains("<h1>Pagamento liberado</h1><p>Fornecedor Dois</p><a style=\"display:inline-block\">", html);
            Assert.Contains("{NaoExiste}", html);
        }

        [Fact]
        public void FusionChartsDesenhaOGraficoComoImagem()
        {
            string html = FusionCharts.RenderChartHTML("charts\\Pie3D.swf", "", "<chart><set label='Material' value='10,5'/><set label='Obras' value='30'/></chart>",
                "grafico1", "100%", "100%", false);
            string base64 = html.Split(new[] { "base64," }, StringSplitOptions.None)[1].Split('"')[0];
            using (Image imagem = Image.FromStream(new MemoryStream(Convert.FromBase64String(base64))))
                Assert.True(imagem.Width > 0);

            Assert.Contains("inválidos", FusionCharts.RenderChartHTML("MSLine.swf", "", "<chart><set label='O'Brien' value='1'/></chart>", "g", "100%", "100%", false));
        }
    }
}
