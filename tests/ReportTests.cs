/*
 * Runs the report, attachment, HTML-template and chart helpers end to end against the configured
 * MySQL database and real WinForms windows. The viewer test seeds one taxpayer and one exemption
 * row through Sql, loads them with getSource, adds parameters and an image, shows the report and
 * reads its single prepared page. It closes every report window in a finally block so no window
 * carries over into a later test. The attachment tests upload, download, replace and delete files
 * scoped by the CNPJ given to AttachFile, and check that another CNPJ cannot read them. The
 * template and chart tests only inspect the HTML text produced.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MySqlConnector;
using Xunit;
using _ixvivex.Chart;
using _ixvivex.Report;
using _ixvivex.Store;
using _ixvivex.Web;

namespace Contabilis.Tests
{
    public class ReportTests
    {
        /// <summary>
        /// Tax id under which these tests create every row and attachment; the viewer test deletes
        /// its rows first so reruns do not collide on the fixed keys 7 and 31.
        /// </summary>
        private const string Cnpj = "99888777000166";

        /// <summary>
        /// Opens a new connection from the "Contabilis" connection string and sends the whole text
        /// as one command, so several semicolon-separated statements run in a single call; nothing
        /// is returned, and a failing statement throws out of the test.
        /// </summary>
        private static void Sql(string comandos)
        {
            using (MySqlConnection conexao = new MySqlConnection(ConfigurationManager.ConnectionStrings["Contabilis"].ConnectionString))
            {
                conexao.Open();
                using (MySqlCommand comando = new MySqlCommand(comandos, conexao))
                    comando.ExecuteNonQuery();
            }
        }

        [Fact]
        public void RelatorioImprimeOsDadosDoModeloNoViewer()
        {
            // Deletes the exemption before the taxpayer it points to through sq_contribuinte, then
            // recreates both, so the test can be repeated; the ISO date stored here is expected on
            // the page in day/month/year form.
            Sql(@"DELETE FROM Isencao WHERE nu_cnpj = '" + Cnpj + @"';
                  DELETE FROM Contribuinte WHERE nu_cnpj = '" + Cnpj + @"';
                  INSERT INTO Contribuinte (sq_contribuinte, nm_contribuinte, nu_cpfcnpjcontribuinte, nu_cnpj)
                    VALUES (7, 'Maria das Dores Teste', '52998224725', '" + Cnpj + @"');
                  INSERT INTO Isencao (sq_isencao, nu_cnpj, sq_contribuinte, ds_observacao, dt_pedido)
                    VALUES (31, '" + Cnpj + "', 7, 'Imóvel de entidade assistencial', '2024-03-05');");

            // Constructing with a template name does not touch the file yet; the missing-template
            // test below relies on construction not throwing.
            Relatorio relatorio = new Relatorio("relIsencao.frx");
            Hashtable filtros = new Hashtable();
            filtros["nu_cnpj"] = Cnpj;
            filtros["sq_isencao"] = 31;
            // getSource receives the filter table and the template name; the test requires the
            // first table of the returned set to be named "rel".
            System.Data.DataSet dados = Relatorio.getSource(filtros, "relIsencao.frx");
            Assert.Equal("rel", dados.Tables[0].TableName);
            relatorio.RegistrarDados(dados);

            Hashtable parametros = new Hashtable();
            parametros["@Titulo"] = "Pedido de Isenção";
            parametros["@Empresa"] = "Prefeitura de Teste";
            // Parameter keys carry the "@" prefix, and their values must appear verbatim on the
            // printed page.
            relatorio.AddParametro(parametros);
            relatorio.AddImagem("im_logomarca", new Bitmap(20, 20));

            // AddRelatorio prepares the report, as the grid test shows without ever calling Show,
            // so PreparedPages is filled by the time it is read below.
            Viewer.Instance.AddRelatorio(relatorio);
            Viewer.Instance.Show();
            try
            {
                // Single fails on zero or several report windows, which also catches a window left
                // open by an earlier run.
                Form janela = Application.OpenForms.Cast<Form>().Single(f => f is frmRelatorio);
                Assert.True(janela.Visible);
                // Single also requires that all seeded data fits on exactly one page, matching the
                // "Página 1 de 1" check.
                string pagina = relatorio.ReportSource.PreparedPages.Single().Text;
                Assert.Contains("Pedido de Isenção", pagina);
                Assert.Contains("Prefeitura de Teste", pagina);
                Assert.Contains("Isenção nº 31", pagina);
                Assert.Contains("Contribuinte: Maria das Dores Teste", pagina);
                Assert.Contains("Observação: Imóvel de entidade assistencial", pagina);
                Assert.Contains("Pedido em 05/03/2024", pagina);
                Assert.Contains("Página 1 de 1", pagina);
            }
            finally
            {
                // ToList copies the matches first, because closing a form removes it from
                // OpenForms while that collection is being enumerated.
                foreach (Form janela in Application.OpenForms.Cast<Form>().Where(f => f is frmRelatorio).ToList())
                    janela.Close();
            }
        }

        [Fact]
        public void RelatorioSemModeloFalhaNoUsoComONomeDoArquivo()
        {
            Relatorio relatorio = new Relatorio("relQueNaoExiste.frx");
            FileNotFoundException erro = Assert.Throws<FileNotFoundException>(() => relatorio.RegistrarDados(new System.Data.DataTable()));
            Assert.Contains("relQueNaoExiste.frx", erro.Message);
            erro = Assert.Throws<FileNotFoundException>(() => Relatorio.getSource(new Hashtable(), "relQueNaoExiste.frx"));
            Assert.Contains("relQueNaoExiste.frx", erro.Message);
        }

        [Fact]
        public void ConvertGridViewToReportImprimeAsLinhasDaGrade()
        {
            DataGridView grade = new DataGridView();
            grade.Columns.Add("nm_setor", "Setor");
            grade.Columns.Add("vl_total", "Total");
            grade.Rows.Add("Almoxarifado central", 1234.5);

            Relatorio relatorio = new Relatorio();
            // Builds the layout from the grid's header texts and cells; Landscape must yield a
            // page wider than it is tall.
            relatorio.ConvertGridViewToReport(grade, Relatorio.Orientation.Landscape);
            // Set before AddRelatorio prepares the page, so no footer and therefore no "Página"
            // text is printed.
            relatorio.ShowRodape = false;
            Viewer viewer = new Viewer();
            viewer.AddRelatorio(relatorio);

            FastReport.PreparedPage pagina = relatorio.ReportSource.PreparedPages.Single();
            Assert.True(pagina.Width > pagina.Height);
            // Header texts, and the cells of a row, are expected joined by two spaces, with 1234.5
            // printed as 1.234,50.
            Assert.Contains("Setor  Total", pagina.Text);
            Assert.Contains("Almoxarifado central  1.234,50", pagina.Text);
            Assert.DoesNotContain("Página", pagina.Text);
        }

        [Fact]
        public void AttachFileGuardaEDevolveOArquivoReduzido()
        {
            AttachFile attachFile = new AttachFile(Cnpj);
            attachFile.MaxSizeImage(80, 60);
            byte[] foto;
            // A 400×200 image fitted into 80×60 keeping its ratio: width is the limit (400→80 is a
            // factor of 5), so height becomes 200/5 = 40, giving 80×40.
            using (Bitmap imagem = new Bitmap(400, 200))
            using (MemoryStream memoria = new MemoryStream())
            {
                imagem.Save(memoria, ImageFormat.Png);
                foto = memoria.ToArray();
            }

            // FullFileId carries the extension; the part before the first dot is the id that
            // Download takes.
            string fullFileId = attachFile.Upload(foto, "52998224725", "png").FullFileId;
            string fileId = fullFileId.Split('.')[0];
            Assert.EndsWith(".png", fullFileId);

            StorageFile arquivo = attachFile.Download(fileId);
            Assert.Equal("52998224725", arquivo.Nome);
            using (Image imagem = arquivo.StreamToImage())
                Assert.Equal(new Size(80, 40), imagem.Size);

            // outra unidade gestora não vê o arquivo
            Assert.ThrowsAny<Exception>(() => new AttachFile("11222333000181").Download(fileId));
        }

        [Fact]
        public void AttachFileTrocaEExcluiOArquivo()
        {
            AttachFile attachFile = new AttachFile(Cnpj);
            string fileId = attachFile.Upload(new byte[] { 1, 2, 3 }, "contrato", "pdf").FileId;

            // UploadUpdate replaces the content under the same id, so the next Download returns
            // the new bytes.
            attachFile.UploadUpdate(new byte[] { 4, 5 }, fileId, "pdf");
            Assert.Equal(new byte[] { 4, 5 }, attachFile.Download(fileId).ByteArray);

            attachFile.Excluir(fileId);
            // Once Excluir has run, the id no longer resolves, and the exception message must name
            // that id.
            Exception erro = Assert.ThrowsAny<Exception>(() => attachFile.Download(fileId));
            Assert.Contains(fileId, erro.Message);
        }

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
            // A placeholder with no matching property is left in the output as written rather than
            // being removed or causing an error.
            Assert.Contains("{NaoExiste}", html);
        }

        [Fact]
        public void FusionChartsDesenhaOGraficoComoImagem()
        {
            string html = FusionCharts.RenderChartHTML("charts\\Pie3D.swf", "", "<chart><set label='Material' value='10,5'/><set label='Obras' value='30'/></chart>",
                "grafico1", "100%", "100%", false);
            // Takes the text after the first "base64," up to the next double quote; decoding and
            // loading it proves the embedded image is valid.
            string base64 = html.Split(new[] { "base64," }, StringSplitOptions.None)[1].Split('"')[0];
            using (Image imagem = Image.FromStream(new MemoryStream(Convert.FromBase64String(base64))))
                Assert.True(imagem.Width > 0);

            // The apostrophe in the label closes the single-quoted attribute early, making the XML
            // malformed; the call must then return text containing "inválidos" instead of
            // throwing.
            Assert.Contains("inválidos", FusionCharts.RenderChartHTML("MSLine.swf", "", "<chart><set label='O'Brien' value='1'/></chart>", "g", "100%", "100%", false));
        }
    }
}
