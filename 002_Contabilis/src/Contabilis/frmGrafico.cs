using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using _ixvivex.Chart;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Gráfico da janela principal (a despesa do exercício por categoria econômica): os dados no formato XML dos
    /// gráficos do FusionCharts, desenhados como imagem do tipo que o nome do .swf indica (FusionCharts.RenderChartImage).
    /// A imagem acompanha o tamanho da janela.
    /// </summary>
    public partial class frmGrafico : DevComponents.DotNetBar.Office2007Form
    {
        private string chartSWF;
        private string strXML;

        public frmGrafico(string chartSWF, string strXML)
        {
            InitializeComponent();
            this.chartSWF = chartSWF;
            this.strXML = strXML;
        }

        private void frmGrafico_Load(object sender, EventArgs e)
        {
            try
            {
                //o título da janela é o do gráfico (caption)
                XmlDocument xml = new XmlDocument();
                xml.LoadXml(strXML);
                string titulo = xml.DocumentElement.GetAttribute("caption");
                if (!String.IsNullOrEmpty(titulo))
                {
                    this.Text = titulo;
                    lblTitulo.Text = titulo;
                }
                Desenhar();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void picGrafico_Resize(object sender, EventArgs e)
        {
            if (picGrafico.Image != null)
                Desenhar();
        }

        private void Desenhar()
        {
            if (picGrafico.Width < 50 || picGrafico.Height < 50)
                return;
            Image anterior = picGrafico.Image;
            picGrafico.Image = FusionCharts.RenderChartImage(chartSWF, strXML, picGrafico.Width, picGrafico.Height);
            if (anterior != null)
                anterior.Dispose();
        }

        private void frmGrafico_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
