// Stand-in for FastReport.Report, the renderer no registry serves. It loads a plain template (*.frx),
// takes the registered data and parameter values and lays them out, band by band, on plain A4 pages
// (PreparedPages) that the viewer shows, prints and saves. Design() only lets the template text be edited.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

namespace FastReport
{
    /// <summary>
    /// Fonte de dados que o modelo declara: procedimento (SelectCommand) e os seus parâmetros.
    /// </summary>
    public class TableDataSource : Base
    {
        public string SelectCommand { get; set; }
        public List<string> Parameters { get; } = new List<string>();
    }

    public class ReportDictionary
    {
        public List<TableDataSource> DataSources { get; } = new List<TableDataSource>();
    }

    public class Report : Base, IDisposable
    {
        private const float Margem = 38;
        private const string MarcaTotalPaginas = "\u0001TotalPages\u0001";
        private static readonly CultureInfo Cultura = new CultureInfo("pt-BR");
        /// <summary>
        /// Only text between single brackets is replaced, and Avaliar takes it as a name: Page,
        /// TotalPages, Date, a parameter, or Table.Column. FastReport compiles full expressions in
        /// brackets, but here something like [a + b] finds no parameter of that name and prints as
        /// an empty string.
        /// </summary>
        private static readonly Regex Expressao = new Regex(@"\[([^\[\]]+)\]");

        private string modelo = "<Report />";
        private readonly Dictionary<string, DataTable> dados = new Dictionary<string, DataTable>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, object> parametros = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public string FileName { get; set; }
        public ReportDictionary Dictionary { get; private set; } = new ReportDictionary();
        public List<ReportPage> Pages { get; } = new List<ReportPage>();
        public List<PreparedPage> PreparedPages { get; } = new List<PreparedPage>();

        /// <summary>
        /// Carrega o modelo de um arquivo (caminhos com '\' também valem fora do Windows).
        /// </summary>
        public void Load(string arquivo)
        {
            if (!File.Exists(arquivo))
                arquivo = arquivo.Replace('\\', Path.DirectorySeparatorChar);
            LoadFromString(File.ReadAllText(arquivo));
            FileName = arquivo;
        }

        public void LoadFromString(string texto)
        {
            XmlDocument documento = new XmlDocument();
            documento.LoadXml(texto);
            modelo = texto;
            // as figuras já dadas pelo programa continuam no modelo novo
            Dictionary<string, Image> figuras = Pages.SelectMany(p => p.Bands).SelectMany(b => b.Objects).OfType<PictureObject>()
                .Where(f => f.Image != null && !string.IsNullOrEmpty(f.Name)).GroupBy(f => f.Name).ToDictionary(g => g.Key, g => g.First().Image);
            Dictionary = new ReportDictionary();
            Pages.Clear();
            foreach (XmlElement fonte in documento.GetElementsByTagName("TableDataSource"))
            {
                TableDataSource tabela = new TableDataSource();
                tabela.Ler(fonte);
                tabela.SelectCommand = fonte.GetAttribute("SelectCommand");
                foreach (XmlElement parametro in fonte.GetElementsByTagName("CommandParameter"))
                    tabela.Parameters.Add(parametro.GetAttribute("Name").TrimStart('@'));
                Dictionary.DataSources.Add(tabela);
            }
            foreach (XmlElement elemento in documento.GetElementsByTagName("ReportPage"))
            {
                ReportPage pagina = new ReportPage();
                pagina.Ler(elemento);
                Pages.Add(pagina);
            }
            foreach (KeyValuePair<string, Image> figura in figuras)
            {
                PictureObject objeto = FindObject(figura.Key) as PictureObject;
                if (objeto != null)
                    objeto.Image = figura.Value;
            }
        }

        /// <summary>
        /// Gives back the text last passed to Load, LoadFromString or Design, so changes made later
        /// through Pages or FindObject are not in it; FastReport serializes the report as it
        /// currently stands.
        /// </summary>
        public string SaveToString()
        {
            return modelo;
        }

        public void RegisterData(DataTable tabela, string nome)
        {
            dados[nome] = tabela;
        }

        public void RegisterData(DataSet conjunto)
        {
            foreach (DataTable tabela in conjunto.Tables)
                RegisterData(tabela, tabela.TableName);
        }

        public void SetParameterValue(string nome, object valor)
        {
            parametros[nome.TrimStart('@')] = valor;
        }

        public Base FindObject(string nome)
        {
            foreach (ReportPage pagina in Pages)
            {
                if (pagina.Name == nome)
                    return pagina;
                foreach (BandBase banda in pagina.Bands)
                {
                    if (banda.Name == nome)
                        return banda;
                    foreach (ReportComponentBase objeto in banda.Objects)
                        if (objeto.Name == nome)
                            return objeto;
                }
            }
            return null;
        }

        /// <summary>
        /// Abre o texto do modelo para edição; o modelo alterado passa a valer para este relatório.
        /// </summary>
        public bool Design(bool modal)
        {
            using (Font monoespacada = new Font(FontFamily.GenericMonospace, 9))
            using (Form janela = new Form())
            using (TextBox texto = new TextBox())
            using (Button ok = new Button())
            {
                janela.Text = FileName;
                janela.Size = new Size(800, 600);
                texto.Multiline = true;
                texto.ScrollBars = ScrollBars.Both;
                texto.WordWrap = false;
                texto.Font = monoespacada;
                texto.Dock = DockStyle.Fill;
                string original = modelo.Replace("\r\n", "\n").Replace("\n", "\r\n");
                texto.Text = original;
                ok.Text = "OK";
                ok.Dock = DockStyle.Bottom;
                ok.DialogResult = DialogResult.OK;
                janela.Controls.Add(texto);
                janela.Controls.Add(ok);
                if (janela.ShowDialog() != DialogResult.OK || texto.Text == original)
                    return false;
                LoadFromString(texto.Text);
                return true;
            }
        }

        /// <summary>
        /// Monta as páginas: título, cabeçalhos, uma banda de dados por linha da sua tabela, resumo e rodapé.
        /// </summary>
        public bool Prepare()
        {
            PreparedPages.Clear();
            foreach (ReportPage pagina in Pages.Where(p => p.Visible))
                PrepararPagina(pagina);
            foreach (PreparedPage preparada in PreparedPages)
                foreach (PreparedObject objeto in preparada.Objects)
                    if (objeto.Text != null)
                        objeto.Text = objeto.Text.Replace(MarcaTotalPaginas, PreparedPages.Count.ToString());
            return true;
        }

        private void PrepararPagina(ReportPage pagina)
        {
            // The page size depends only on Landscape (A4 at 96 pixels per inch) and the margin is
            // a fixed 38 on every side; FastReport takes the paper size and margins from the page
            // in the template.
            float largura = pagina.Landscape ? 1123 : 794;
            float altura = pagina.Landscape ? 794 : 1123;
            List<BandBase> bandas = pagina.Bands.Where(b => b.Visible).ToList();
            float alturaRodape = bandas.OfType<PageFooterBand>().Sum(b => b.Height);
            float fim = altura - Margem - alturaRodape;
            PreparedPage atual = null;
            float y = 0;
            bool emDados = false;

            Action<BandBase, DataRow, string> imprimir = null;
            Action novaPagina = () =>
            {
                bool seguinte = atual != null;
                if (seguinte)
                    FecharPagina(atual, bandas, fim);
                atual = new PreparedPage(largura, altura);
                PreparedPages.Add(atual);
                y = Margem;
                if (seguinte)
                    foreach (BandBase cabecalho in bandas.OfType<PageHeaderBand>())
                        imprimir(cabecalho, null, null);
                if (emDados)
                    foreach (BandBase colunas in bandas.OfType<ColumnHeaderBand>())
                        imprimir(colunas, null, null);
            };
            imprimir = (banda, linha, fonte) =>
            {
                // a banda com texto que cresce tem a altura do texto dado: medida antes de escolher a página
                float alturaBanda = banda.Objects.OfType<TextObject>().Any(t => t.CanGrow)
                    ? ImprimirBanda(new PreparedPage(largura, altura), banda, Margem, 0, largura - 2 * Margem, linha, fonte) : banda.Height;
                if (y + alturaBanda > fim && !(banda is PageHeaderBand) && !(banda is ColumnHeaderBand))
                    novaPagina();
                ImprimirBanda(atual, banda, Margem, y, largura - 2 * Margem, linha, fonte);
                y += alturaBanda;
            };

            novaPagina();
            foreach (BandBase titulo in bandas.OfType<ReportTitleBand>())
                imprimir(titulo, null, null);
            foreach (BandBase cabecalho in bandas.OfType<PageHeaderBand>())
                imprimir(cabecalho, null, null);
            emDados = true;
            foreach (BandBase colunas in bandas.OfType<ColumnHeaderBand>())
                imprimir(colunas, null, null);
            // Data bands print one after another, each once for every row of its table and in
            // table order. There is no master-detail nesting, filter or sort as in FastReport.
            foreach (DataBand banda in bandas.OfType<DataBand>())
            {
                DataTable tabela;
                if (!string.IsNullOrEmpty(banda.DataSource) && dados.TryGetValue(banda.DataSource, out tabela))
                {
                    foreach (DataRow linha in tabela.Rows)
                        imprimir(banda, linha, banda.DataSource);
                }
                else if (string.IsNullOrEmpty(banda.DataSource))
                    imprimir(banda, null, null);
            }
            emDados = false;
            foreach (BandBase resumo in bandas.OfType<ReportSummaryBand>())
                imprimir(resumo, null, null);
            FecharPagina(atual, bandas, fim);
        }

        private void FecharPagina(PreparedPage pagina, List<BandBase> bandas, float inicio)
        {
            foreach (BandBase rodape in bandas.OfType<PageFooterBand>())
            {
                ImprimirBanda(pagina, rodape, Margem, inicio, pagina.Width - 2 * Margem, null, null);
                inicio += rodape.Height;
            }
        }

        // mede o texto dos objetos que crescem (como o Draw da página o quebra nas linhas)
        private static readonly Graphics Medida = Graphics.FromImage(new Bitmap(1, 1));

        /// <summary>Põe os objetos da banda na página; devolve a altura da banda, com o que os textos que crescem pediram.</summary>
        private float ImprimirBanda(PreparedPage pagina, BandBase banda, float x, float y, float largura, DataRow linha, string fonte)
        {
            List<ReportComponentBase> objetos = banda.Objects.Where(o => o.Visible).ToList();
            int semPosicao = objetos.Count(o => o.Left < 0);
            float proximo = 0, alturaBanda = banda.Height;
            foreach (ReportComponentBase objeto in objetos)
            {
                float esquerda = objeto.Left, larguraObjeto = objeto.Width;
                if (esquerda < 0)
                {
                    esquerda = proximo;
                    if (larguraObjeto < 0)
                        larguraObjeto = largura / semPosicao;
                    proximo += larguraObjeto;
                }
                if (larguraObjeto < 0)
                    larguraObjeto = largura - esquerda;
                float alturaObjeto = objeto.Height < 0 ? banda.Height - objeto.Top : objeto.Height;
                PreparedObject preparado = new PreparedObject();
                preparado.Bounds = new RectangleF(x + esquerda, y + objeto.Top, larguraObjeto, alturaObjeto);

                TextObject texto = objeto as TextObject;
                if (texto != null)
                {
                    object valor;
                    preparado.Text = Avaliar(texto.Text, texto.Format, linha, fonte, PreparedPages.Count, out valor);
                    preparado.Value = valor;
                    preparado.Font = texto.Font;
                    preparado.HorzAlign = texto.HorzAlign;
                    if (texto.CanGrow && !string.IsNullOrEmpty(preparado.Text))
                    {
                        float alturaTexto;
                        lock (Medida)
                            alturaTexto = (float)Math.Ceiling(Medida.MeasureString(preparado.Text, texto.Font, new SizeF(larguraObjeto, float.MaxValue)).Height);
                        if (alturaTexto > alturaObjeto)
                        {
                            preparado.Bounds = new RectangleF(preparado.Bounds.X, preparado.Bounds.Y, larguraObjeto, alturaTexto);
                            alturaBanda = Math.Max(alturaBanda, banda.Height + alturaTexto - alturaObjeto);
                        }
                    }
                }
                PictureObject figura = objeto as PictureObject;
                if (figura != null)
                {
                    preparado.Image = figura.Image;
                    if (!string.IsNullOrEmpty(figura.DataColumn))
                    {
                        byte[] bytes = Valor(figura.DataColumn, linha, fonte) as byte[];
                        if (bytes != null && bytes.Length > 0)
                            preparado.Image = Image.FromStream(new MemoryStream(bytes));
                    }
                    if (preparado.Image == null)
                        continue;
                }
                pagina.Objects.Add(preparado);
            }
            return alturaBanda;
        }

        /// <summary>
        /// Troca cada [expressão] do texto pelo seu valor; se o texto é uma só expressão, devolve também o valor.
        /// </summary>
        private string Avaliar(string texto, string formato, DataRow linha, string fonte, int pagina, out object valorUnico)
        {
            valorUnico = null;
            if (string.IsNullOrEmpty(texto))
                return "";
            object unico = null;
            string resultado = Expressao.Replace(texto, m =>
            {
                string nome = m.Groups[1].Value.Trim();
                object valor;
                if (nome == "Page")
                    valor = pagina;
                else if (nome == "TotalPages")
                    return MarcaTotalPaginas;
                else if (nome == "Date")
                    valor = DateTime.Now;
                else
                    valor = Valor(nome, linha, fonte);
                unico = valor;
                return Formatar(valor, formato);
            });
            // Value is set only when the whole text is a single bracketed name. For example, "[x]"
            // gives the raw object, while "R$ [x]" or "[a][b]" leave Value null.
            if (Expressao.Match(texto).Value == texto)
                valorUnico = unico;
            return resultado;
        }

        private object Valor(string nome, DataRow linha, string fonte)
        {
            int ponto = nome.IndexOf('.');
            if (ponto > 0)
            {
                string tabela = nome.Substring(0, ponto), coluna = nome.Substring(ponto + 1);
                DataRow origem = linha != null && string.Equals(tabela, fonte, StringComparison.OrdinalIgnoreCase) ? linha : null;
                DataTable registrada;
                if (origem == null && dados.TryGetValue(tabela, out registrada) && registrada.Rows.Count > 0)
                    origem = registrada.Rows[0];
                if (origem != null && origem.Table.Columns.Contains(coluna))
                    return origem[coluna];
                return null;
            }
            object valor;
            return parametros.TryGetValue(nome.TrimStart('@'), out valor) ? valor : null;
        }

        private static string Formatar(object valor, string formato)
        {
            if (valor == null || valor == DBNull.Value)
                return "";
            IFormattable formatavel = valor as IFormattable;
            if (!string.IsNullOrEmpty(formato) && formatavel != null)
                return formatavel.ToString(formato, Cultura);
            if (valor is DateTime)
                return ((DateTime)valor).ToString(((DateTime)valor).TimeOfDay == TimeSpan.Zero ? "dd/MM/yyyy" : "dd/MM/yyyy HH:mm", Cultura);
            if (valor is double || valor is decimal || valor is float)
                return formatavel.ToString("N2", Cultura);
            return Convert.ToString(valor, Cultura);
        }

        /// <summary>
        /// This only empties the prepared pages, the data and the parameters; it does not dispose
        /// the images or fonts those objects hold, as FastReport's Dispose does for its objects.
        /// </summary>
        public void Dispose()
        {
            PreparedPages.Clear();
            dados.Clear();
            parametros.Clear();
        }
    }
}
