// Stand-in for FastReport's exports: the prepared pages of a report written to an Excel 2007 workbook
// (one row per line of text, as laid out) or to a PDF file (each page as an image).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Security;
using System.Text;

namespace FastReport.Export
{
    /// <summary>
    /// Exports write a report's prepared pages to a file, first preparing the report when it has no
    /// pages yet. The page list then goes to the subclass's Gravar. The Excel export writes a
    /// minimal xlsx zip with one sheet and one row per laid-out line, numbers as values and all
    /// else as inline strings; with HasMultipleFiles it writes one file per page, suffixed _1, _2
    /// and so on. The PDF export numbers objects from 3, three per page (page, image, content), and
    /// builds the cross-reference table from the recorded offsets.
    /// </summary>
    public abstract class ExportBase
    {
        /// <summary>
        /// Prepara o relatório, se ainda não foi, e grava o arquivo.
        /// </summary>
        public void Export(Report report, string fileName)
        {
            if (report.PreparedPages.Count == 0)
                report.Prepare();
            Gravar(report.PreparedPages, fileName);
        }

        protected abstract void Gravar(List<PreparedPage> paginas, string arquivo);
    }
}

namespace FastReport.Export.OoXML
{
    public class Excel2007Export : ExportBase
    {
        /// <summary>Uma planilha (arquivo) por página, em vez de todas as páginas numa só.</summary>
        public bool HasMultipleFiles { get; set; }

        protected override void Gravar(List<PreparedPage> paginas, string arquivo)
        {
            if (!HasMultipleFiles)
            {
                GravarPlanilha(paginas, arquivo);
                return;
            }
            for (int i = 0; i < paginas.Count; i++)
                GravarPlanilha(new List<PreparedPage> { paginas[i] },
                    Path.Combine(Path.GetDirectoryName(Path.GetFullPath(arquivo)), Path.GetFileNameWithoutExtension(arquivo) + "_" + (i + 1) + Path.GetExtension(arquivo)));
        }

        private static void GravarPlanilha(List<PreparedPage> paginas, string arquivo)
        {
            StringBuilder linhas = new StringBuilder();
            int numero = 0;
            foreach (PreparedPage pagina in paginas)
            {
                foreach (List<PreparedObject> linha in pagina.Lines())
                {
                    numero++;
                    linhas.Append("<row r=\"" + numero + "\">");
                    // Cells get no style, width or merging here, unlike FastReport's Excel 2007
                    // export, which carries the layout's formatting into the sheet.
                    for (int coluna = 0; coluna < linha.Count; coluna++)
                    {
                        string celula = Coluna(coluna) + numero;
                        object valor = linha[coluna].Value;
                        if (valor is int || valor is long || valor is short || valor is double || valor is decimal || valor is float)
                            linhas.Append("<c r=\"" + celula + "\"><v>" + Convert.ToString(valor, CultureInfo.InvariantCulture) + "</v></c>");
                        else
                            linhas.Append("<c r=\"" + celula + "\" t=\"inlineStr\"><is><t xml:space=\"preserve\">" + SecurityElement.Escape(linha[coluna].Text) + "</t></is></c>");
                    }
                    linhas.Append("</row>");
                }
            }

            const string principal = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
            const string relacoes = "http://schemas.openxmlformats.org/package/2006/relationships";
            const string documento = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            if (File.Exists(arquivo))
                File.Delete(arquivo);
            using (ZipArchive zip = ZipFile.Open(arquivo, ZipArchiveMode.Create))
            {
                Parte(zip, "[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">" +
                    "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>" +
                    "<Default Extension=\"xml\" ContentType=\"application/xml\"/>" +
                    "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>" +
                    "<Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                Parte(zip, "_rels/.rels", "<Relationships xmlns=\"" + relacoes + "\"><Relationship Id=\"rId1\" Type=\"" + documento + "/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                Parte(zip, "xl/workbook.xml", "<workbook xmlns=\"" + principal + "\" xmlns:r=\"" + documento + "\"><sheets><sheet name=\"Planilha1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                Parte(zip, "xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"" + relacoes + "\"><Relationship Id=\"rId1\" Type=\"" + documento + "/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                Parte(zip, "xl/worksheets/sheet1.xml", "<worksheet xmlns=\"" + principal + "\"><sheetData>" + linhas + "</sheetData></worksheet>");
            }
        }

        private static void Parte(ZipArchive zip, string nome, string conteudo)
        {
            using (StreamWriter escritor = new StreamWriter(zip.CreateEntry(nome).Open(), new UTF8Encoding(false)))
                escritor.Write("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" + conteudo);
        }

        private static string Coluna(int indice)
        {
            string nome = "";
            for (indice++; indice > 0; indice = (indice - 1) / 26)
                nome = (char)('A' + (indice - 1) % 26) + nome;
            return nome;
        }
    }
}

namespace FastReport.Export.Pdf
{
    public class PDFExport : ExportBase
    {
        protected override void Gravar(List<PreparedPage> paginas, string arquivo)
        {
            using (FileStream saida = File.Create(arquivo))
            {
                List<long> posicoes = new List<long>();
                Action<string> escrever = texto => { byte[] b = Encoding.ASCII.GetBytes(texto); saida.Write(b, 0, b.Length); };
                Action<int> abrir = numero => { posicoes.Add(saida.Position); escrever(numero + " 0 obj\n"); };

                escrever("%PDF-1.4\n");
                StringBuilder filhas = new StringBuilder();
                for (int i = 0; i < paginas.Count; i++)
                    filhas.Append((3 + i * 3) + " 0 R ");
                abrir(1);
                escrever("<< /Type /Catalog /Pages 2 0 R >>\nendobj\n");
                abrir(2);
                escrever("<< /Type /Pages /Kids [" + filhas + "] /Count " + paginas.Count + " >>\nendobj\n");
                for (int i = 0; i < paginas.Count; i++)
                {
                    int objeto = 3 + i * 3;
                    string largura = (paginas[i].Width * 72 / 96).ToString("0.##", CultureInfo.InvariantCulture);
                    string altura = (paginas[i].Height * 72 / 96).ToString("0.##", CultureInfo.InvariantCulture);
                    byte[] jpeg;
                    int pixelsLargura, pixelsAltura;
                    // Each page is embedded as a single JPEG, so its text can't be selected,
                    // unlike FastReport's PDF export, which writes text as text with fonts.
                    using (Bitmap imagem = paginas[i].ToImage())
                    using (MemoryStream memoria = new MemoryStream())
                    {
                        imagem.Save(memoria, ImageFormat.Jpeg);
                        jpeg = memoria.ToArray();
                        pixelsLargura = imagem.Width;
                        pixelsAltura = imagem.Height;
                    }
                    string conteudo = "q " + largura + " 0 0 " + altura + " 0 0 cm /Im0 Do Q";

                    abrir(objeto);
                    escrever("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + largura + " " + altura + "] /Resources << /XObject << /Im0 " + (objeto + 1) + " 0 R >> >> /Contents " + (objeto + 2) + " 0 R >>\nendobj\n");
                    abrir(objeto + 1);
                    escrever("<< /Type /XObject /Subtype /Image /Width " + pixelsLargura + " /Height " + pixelsAltura + " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length " + jpeg.Length + " >>\nstream\n");
                    saida.Write(jpeg, 0, jpeg.Length);
                    escrever("\nendstream\nendobj\n");
                    abrir(objeto + 2);
                    escrever("<< /Length " + conteudo.Length + " >>\nstream\n" + conteudo + "\nendstream\nendobj\n");
                }
                long xref = saida.Position;
                escrever("xref\n0 " + (posicoes.Count + 1) + "\n0000000000 65535 f \n");
                foreach (long posicao in posicoes)
                    escrever(posicao.ToString("0000000000") + " 00000 n \n");
                escrever("trailer\n<< /Size " + (posicoes.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            }
        }
    }
}
