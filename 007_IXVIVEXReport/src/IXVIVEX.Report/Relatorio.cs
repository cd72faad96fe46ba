using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using _ixvivex.Dados;

namespace _ixvivex.Report
{
    /// <summary>
    /// Relatório do sistema: um modelo (*.frx) da pasta Reports ao lado do programa, com os dados,
    /// parâmetros e imagens que a tela registra, mostrado pelo Viewer.
    /// </summary>
    public class Relatorio
    {
        public enum Orientation
        {
            Portrait,
            Landscape
        }

        private FastReport.Report reportSource = new FastReport.Report();
        private bool carregar;
        private string nomeRelatorio;
        private string nomeRelatorioAssinatura;

        public Relatorio()
        {
        }

        /// <param name="nomeRelatorio">Arquivo do modelo, ex.: "relNotaEmpenho.frx"; é lido no primeiro uso,
        /// de modo que um modelo que falte cai no tratamento de erro da tela.</param>
        public Relatorio(string nomeRelatorio)
        {
            this.nomeRelatorio = nomeRelatorio;
            carregar = true;
        }

        /// <param name="modelo">Modelo guardado no banco (ds_relatorio de um relatório personalizado), lido do fluxo.</param>
        public Relatorio(Stream modelo)
        {
            using (StreamReader leitor = new StreamReader(modelo))
                reportSource.LoadFromString(leitor.ReadToEnd());
        }

        public string NomeRelatorio
        {
            get { return nomeRelatorio; }
        }

        /// <summary>
        /// Nome com que as assinaturas do relatório são procuradas (o do modelo, se não for dado).
        /// </summary>
        public string NomeRelatorioAssinatura
        {
            get { return nomeRelatorioAssinatura ?? nomeRelatorio; }
            set { nomeRelatorioAssinatura = value; }
        }

        /// <summary>Imprime "Emitido em" com a data e hora da impressão ([EmitidoEm] no modelo).</summary>
        public bool ShowEmitidoEm { get; set; } = true;

        /// <summary>Imprime o rodapé das páginas.</summary>
        public bool ShowRodape { get; set; } = true;

        public FastReport.Report ReportSource
        {
            get
            {
                if (carregar)
                {
                    reportSource.Load(getCaminho(nomeRelatorio));
                    carregar = false;
                }
                return reportSource;
            }
        }

        /// <summary>
        /// Caminho do modelo: pasta Reports ao lado do programa. O nome vale sem distinção de maiúsculas, como no
        /// Windows (relQdd.frx e relQDD.frx são o mesmo modelo); um nome sem extensão é o do modelo .frx
        /// (getSource(keys, "relTributoLivro")).
        /// </summary>
        private static string getCaminho(string nomeRelatorio)
        {
            if (!string.IsNullOrEmpty(nomeRelatorio) && !Path.HasExtension(nomeRelatorio))
                nomeRelatorio += ".frx";
            string caminho = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Reports", nomeRelatorio);
            if (File.Exists(caminho) || !Directory.Exists(Path.GetDirectoryName(caminho))) return caminho;
            return Directory.GetFiles(Path.GetDirectoryName(caminho)).FirstOrDefault(f => string.Equals(Path.GetFileName(f), Path.GetFileName(caminho), StringComparison.OrdinalIgnoreCase)) ?? caminho;
        }

        /// <summary>
        /// Lê as fontes de dados dos modelos (procedimento e parâmetros) e executa cada uma com os
        /// valores de keys. As tabelas vêm na ordem dos modelos, com os nomes rel, rel2, rel3...
        /// </summary>
        public static DataSet getSource(Hashtable keys, params string[] relatorios)
        {
            DataSet source = new DataSet();
            foreach (string relatorio in relatorios)
            {
                FastReport.Report modelo = new FastReport.Report();
                modelo.Load(getCaminho(relatorio));
                foreach (FastReport.TableDataSource fonte in modelo.Dictionary.DataSources)
                {
                    clsAcessoDados D = new clsAcessoDados();
                    foreach (string parametro in fonte.Parameters)
                    {
                        object valor = keys.ContainsKey(parametro) ? keys[parametro] : keys["@" + parametro];
                        if (valor != null && valor != DBNull.Value)
                            D._ixvivexAddParametro("@" + parametro, getTipo(valor), valor);
                    }
                    DataTable tabela = D._ixvivexGetDataTable(fonte.SelectCommand);
                    if (tabela.DataSet != null)
                        tabela = tabela.Copy();
                    tabela.TableName = source.Tables.Count == 0 ? "rel" : "rel" + (source.Tables.Count + 1);
                    source.Tables.Add(tabela);
                }
            }
            return source;
        }

        private static SqlDbType getTipo(object valor)
        {
            if (valor is int) return SqlDbType.Int;
            if (valor is long) return SqlDbType.BigInt;
            if (valor is short) return SqlDbType.SmallInt;
            if (valor is byte) return SqlDbType.TinyInt;
            if (valor is bool) return SqlDbType.Bit;
            if (valor is DateTime) return SqlDbType.DateTime;
            if (valor is double || valor is float) return SqlDbType.Float;
            if (valor is decimal) return SqlDbType.Decimal;
            if (valor is byte[]) return SqlDbType.VarBinary;
            return SqlDbType.VarChar;
        }

        /// <summary>
        /// Parâmetros do cabeçalho e rodapé (@Titulo, @Empresa, @Exercicio...), lidos no modelo como [Titulo].
        /// </summary>
        public void AddParametro(Hashtable parametros)
        {
            foreach (DictionaryEntry parametro in parametros)
                ReportSource.SetParameterValue(parametro.Key.ToString(), parametro.Value);
        }

        /// <summary>
        /// Põe a imagem (bytes ou Image) na figura de mesmo nome do modelo, se ele a tiver.
        /// </summary>
        public void AddImagem(string nome, object imagem)
        {
            FastReport.PictureObject figura = ReportSource.FindObject(nome) as FastReport.PictureObject;
            if (figura == null || imagem == null)
                return;
            byte[] bytes = imagem as byte[];
            figura.Image = bytes != null ? (bytes.Length > 0 ? Image.FromStream(new MemoryStream(bytes)) : null) : imagem as Image;
        }

        public void RegistrarDados(DataSet dados)
        {
            ReportSource.RegisterData(dados);
        }

        /// <summary>
        /// Registra uma tabela só, como a fonte "rel" do modelo.
        /// </summary>
        public void RegistrarDados(DataTable dados)
        {
            ReportSource.RegisterData(dados, "rel");
        }

        /// <param name="filtro">Filtros escolhidos na tela: tabela registrada como "filtro" ou texto do parâmetro [Filtro].</param>
        public void RegistrarDados(DataSet dados, object filtro)
        {
            RegistrarDados(dados);
            RegistrarFiltro(filtro);
        }

        public void RegistrarDados(DataTable dados, object filtro)
        {
            RegistrarDados(dados);
            RegistrarFiltro(filtro);
        }

        private void RegistrarFiltro(object filtro)
        {
            if (filtro is DataTable)
                ReportSource.RegisterData((DataTable)filtro, "filtro");
            else
                ReportSource.SetParameterValue("Filtro", filtro);
        }

        /// <summary>
        /// Monta o relatório a partir da grade: uma coluna por coluna visível, uma linha por linha da grade.
        /// </summary>
        public void ConvertGridViewToReport(DataGridView grid, Orientation orientacao)
        {
            DataGridViewColumn[] colunas = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToArray();
            DataTable tabela = new DataTable("rel");
            foreach (DataGridViewColumn coluna in colunas)
                tabela.Columns.Add(coluna.Name, typeof(object));
            foreach (DataGridViewRow linha in grid.Rows)
            {
                if (linha.IsNewRow)
                    continue;
                tabela.Rows.Add(colunas.Select(c => linha.Cells[c.Index].Value).ToArray());
            }

            float largura = (orientacao == Orientation.Landscape ? 1123 : 794) - 2 * 38;
            float total = Math.Max(1, colunas.Sum(c => c.Width));
            XElement cabecalho = new XElement("ColumnHeaderBand", new XAttribute("Height", 20));
            XElement linhaDados = new XElement("DataBand", new XAttribute("DataSource", "rel"), new XAttribute("Height", 18));
            float esquerda = 0;
            foreach (DataGridViewColumn coluna in colunas)
            {
                float larguraColuna = largura * coluna.Width / total;
                string alinhamento = coluna.DefaultCellStyle.Alignment.ToString().EndsWith("Right") ? "Right" : "Left";
                cabecalho.Add(new XElement("TextObject", new XAttribute("Left", esquerda), new XAttribute("Width", larguraColuna),
                    new XAttribute("Text", coluna.HeaderText), new XAttribute("Bold", "true"), new XAttribute("HorzAlign", alinhamento)));
                linhaDados.Add(new XElement("TextObject", new XAttribute("Left", esquerda), new XAttribute("Width", larguraColuna),
                    new XAttribute("Text", "[rel." + coluna.Name + "]"), new XAttribute("Format", coluna.DefaultCellStyle.Format ?? ""), new XAttribute("HorzAlign", alinhamento)));
                esquerda += larguraColuna;
            }
            XElement modelo = new XElement("Report",
                new XElement("ReportPage", new XAttribute("Name", "Page1"), new XAttribute("Landscape", orientacao == Orientation.Landscape ? "true" : "false"),
                    new XElement("ReportTitleBand", new XAttribute("Height", 70),
                        new XElement("PictureObject", new XAttribute("Name", "im_logomarca"), new XAttribute("Left", 0), new XAttribute("Width", 60), new XAttribute("Height", 60)),
                        new XElement("TextObject", new XAttribute("Left", 70), new XAttribute("Height", 20), new XAttribute("Text", "[Empresa]"), new XAttribute("Bold", "true"), new XAttribute("FontSize", 11)),
                        new XElement("TextObject", new XAttribute("Left", 70), new XAttribute("Top", 22), new XAttribute("Height", 20), new XAttribute("Text", "[Titulo]"), new XAttribute("Bold", "true")),
                        new XElement("TextObject", new XAttribute("Left", 70), new XAttribute("Top", 44), new XAttribute("Height", 20), new XAttribute("Text", "[Exercicio]"))),
                    cabecalho,
                    linhaDados,
                    new XElement("PageFooterBand", new XAttribute("Height", 20),
                        new XElement("TextObject", new XAttribute("Text", "[Sistema]")),
                        new XElement("TextObject", new XAttribute("Text", "[EmitidoEm]")),
                        new XElement("TextObject", new XAttribute("Text", "Página [Page] de [TotalPages]"), new XAttribute("HorzAlign", "Right")))));
            ReportSource.LoadFromString(modelo.ToString());
            ReportSource.RegisterData(tabela, "rel");
        }

        /// <summary>
        /// Monta as páginas com os dados e parâmetros registrados (o Viewer chama ao receber o relatório).
        /// </summary>
        internal void Preparar()
        {
            ReportSource.SetParameterValue("EmitidoEm", ShowEmitidoEm ? "Emitido em " + DateTime.Now.ToString("dd/MM/yyyy HH:mm") : "");
            foreach (FastReport.ReportPage pagina in ReportSource.Pages)
                foreach (FastReport.PageFooterBand rodape in pagina.Bands.OfType<FastReport.PageFooterBand>())
                    rodape.Visible = ShowRodape;
            ReportSource.Prepare();
        }
    }
}
