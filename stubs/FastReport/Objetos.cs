// Stand-in for the FastReport renderer (FastReport.Report and its objects), which no registry serves.
// Only what the program calls: a template (*.frx, plain XML) holds a Dictionary with its data sources
// and pages of bands (ReportTitleBand, PageHeaderBand, ColumnHeaderBand, DataBand, ReportSummaryBand,
// PageFooterBand) with TextObject and PictureObject inside. It is not a report designer.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Xml;

namespace FastReport
{
    /// <summary>
    /// Objeto do relatório (página, banda, texto, figura), lido de um elemento do modelo.
    /// </summary>
    public class Base
    {
        public string Name { get; set; }
        public bool Visible { get; set; } = true;

        internal virtual void Ler(XmlElement elemento)
        {
            Name = elemento.GetAttribute("Name");
            if (elemento.HasAttribute("Visible"))
                Visible = !elemento.GetAttribute("Visible").Equals("false", StringComparison.OrdinalIgnoreCase);
        }

        internal static float Numero(XmlElement elemento, string atributo, float padrao)
        {
            float valor;
            return float.TryParse(elemento.GetAttribute(atributo), NumberStyles.Float, CultureInfo.InvariantCulture, out valor) ? valor : padrao;
        }
    }

    /// <summary>
    /// Objeto com posição e tamanho dentro da banda (em pixels, 96 por polegada).
    /// </summary>
    public class ReportComponentBase : Base
    {
        public float Left { get; set; }
        public float Top { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }

        internal override void Ler(XmlElement elemento)
        {
            base.Ler(elemento);
            Left = Numero(elemento, "Left", -1);
            Top = Numero(elemento, "Top", 0);
            Width = Numero(elemento, "Width", -1);
            Height = Numero(elemento, "Height", -1);
        }
    }

    public class TextObject : ReportComponentBase
    {
        /// <summary>Texto com expressões entre colchetes: [Parametro], [tabela.coluna], [Page], [TotalPages], [Date].</summary>
        public string Text { get; set; }
        /// <summary>Formato dos valores (N2, dd/MM/yyyy, ...).</summary>
        public string Format { get; set; }
        public StringAlignment HorzAlign { get; set; }
        public Font Font { get; set; }
        /// <summary>O objeto (e a sua banda) cresce para baixo até caber o texto.</summary>
        public bool CanGrow { get; set; }

        internal override void Ler(XmlElement elemento)
        {
            base.Ler(elemento);
            Text = elemento.GetAttribute("Text");
            CanGrow = elemento.GetAttribute("CanGrow").Equals("true", StringComparison.OrdinalIgnoreCase);
            Format = elemento.GetAttribute("Format");
            switch (elemento.GetAttribute("HorzAlign"))
            {
                case "Right": HorzAlign = StringAlignment.Far; break;
                case "Center": HorzAlign = StringAlignment.Center; break;
                default: HorzAlign = StringAlignment.Near; break;
            }
            float tamanho = Numero(elemento, "FontSize", 9);
            bool negrito = elemento.GetAttribute("Bold").Equals("true", StringComparison.OrdinalIgnoreCase);
            Font = Fonte(tamanho, negrito);
        }

        // uma fonte por tamanho e estilo, partilhada por todos os modelos e nunca deixada ao finalizador: o libgdiplus
        // não suporta GdipDeleteFont no thread do finalizador enquanto o da interface usa o fontconfig
        private static readonly Dictionary<string, Font> fontes = new Dictionary<string, Font>();

        private static Font Fonte(float tamanho, bool negrito)
        {
            string chave = tamanho.ToString(CultureInfo.InvariantCulture) + (negrito ? "N" : "");
            lock (fontes)
            {
                Font fonte;
                if (!fontes.TryGetValue(chave, out fonte))
                    fontes[chave] = fonte = new Font(FontFamily.GenericSansSerif, tamanho, negrito ? FontStyle.Bold : FontStyle.Regular);
                return fonte;
            }
        }
    }

    public class PictureObject : ReportComponentBase
    {
        /// <summary>Figura fixa (dada pelo programa).</summary>
        public Image Image { get; set; }
        /// <summary>Coluna com a figura de cada linha ("tabela.coluna", bytes da figura).</summary>
        public string DataColumn { get; set; }

        internal override void Ler(XmlElement elemento)
        {
            base.Ler(elemento);
            DataColumn = elemento.GetAttribute("DataColumn");
        }
    }

    /// <summary>
    /// Banda: faixa da página com os seus objetos; a de dados repete-se a cada linha da sua fonte.
    /// </summary>
    public class BandBase : ReportComponentBase
    {
        public List<ReportComponentBase> Objects { get; } = new List<ReportComponentBase>();

        internal override void Ler(XmlElement elemento)
        {
            base.Ler(elemento);
            foreach (XmlNode no in elemento.ChildNodes)
            {
                XmlElement filho = no as XmlElement;
                if (filho == null)
                    continue;
                ReportComponentBase objeto = null;
                if (filho.Name == "TextObject")
                    objeto = new TextObject();
                else if (filho.Name == "PictureObject")
                    objeto = new PictureObject();
                if (objeto != null)
                {
                    objeto.Ler(filho);
                    Objects.Add(objeto);
                }
            }
            if (Height < 0)
                Height = 20;
        }
    }

    public class ReportTitleBand : BandBase { }
    public class PageHeaderBand : BandBase { }
    public class ColumnHeaderBand : BandBase { }
    public class ReportSummaryBand : BandBase { }
    public class PageFooterBand : BandBase { }

    public class DataBand : BandBase
    {
        /// <summary>Nome da tabela registrada que a banda percorre.</summary>
        public string DataSource { get; set; }

        internal override void Ler(XmlElement elemento)
        {
            base.Ler(elemento);
            DataSource = elemento.GetAttribute("DataSource");
        }
    }

    public class ReportPage : Base
    {
        public bool Landscape { get; set; }
        public List<BandBase> Bands { get; } = new List<BandBase>();

        internal override void Ler(XmlElement elemento)
        {
            base.Ler(elemento);
            Landscape = elemento.GetAttribute("Landscape").Equals("true", StringComparison.OrdinalIgnoreCase);
            foreach (XmlNode no in elemento.ChildNodes)
            {
                XmlElement filho = no as XmlElement;
                if (filho == null)
                    continue;
                BandBase banda = null;
                switch (filho.Name)
                {
                    case "ReportTitleBand": banda = new ReportTitleBand(); break;
                    case "PageHeaderBand": banda = new PageHeaderBand(); break;
                    case "ColumnHeaderBand": banda = new ColumnHeaderBand(); break;
                    case "DataBand": banda = new DataBand(); break;
                    case "ReportSummaryBand": banda = new ReportSummaryBand(); break;
                    case "PageFooterBand": banda = new PageFooterBand(); break;
                }
                if (banda != null)
                {
                    banda.Ler(filho);
                    Bands.Add(banda);
                }
            }
        }
    }
}
