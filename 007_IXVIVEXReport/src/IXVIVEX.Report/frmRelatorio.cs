/*
 * Shows prepared reports one per tab and keeps each tab's report, current page and picture box in
 * the tab's Tag, so tab switches, page buttons, printing, saving and editing all act on the
 * selected tab through AbaAtual. Every action reads pages from the report's PreparedPages: the
 * screen renders one page as an image, printing draws the pages in turn, and saving exports the
 * whole report in the format given by the file extension.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace _ixvivex.Report
{
    /// <summary>
    /// Janela do visualizador: uma aba por relatório, com as páginas, para imprimir e salvar (PDF, Excel, PNG).
    /// </summary>
    public partial class frmRelatorio : Form
    {
        /// <summary>Relatório e página mostrada de cada aba.</summary>
        private class Aba
        {
            /// <summary>
            /// Pagina is zero-based and the arrow buttons can push it out of range; MostrarPagina
            /// clamps it before any use.
            /// </summary>
            public Relatorio Relatorio;
            public int Pagina;
            public PictureBox Imagem;
        }

        public frmRelatorio()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Has no field of its own: the Edit button's visibility is the flag.
        /// </summary>
        public bool PermiteEdicao
        {
            get { return btnEditar.Visible; }
            set { btnEditar.Visible = value; }
        }

        public void AddRelatorio(Relatorio relatorio)
        {
            // A report without a name gets a fixed tab title.
            TabPage tab = new TabPage(relatorio.NomeRelatorio ?? "Relatório");
            Panel painel = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.Gray };
            PictureBox imagem = new PictureBox { SizeMode = PictureBoxSizeMode.AutoSize, Location = new Point(10, 10) };
            painel.Controls.Add(imagem);
            tab.Controls.Add(painel);
            // Tag is set before the tab is added because adding or selecting it can raise
            // SelectedIndexChanged, which reads the Tag through AbaAtual.
            tab.Tag = new Aba { Relatorio = relatorio, Imagem = imagem };
            tabRelatorios.TabPages.Add(tab);
            tabRelatorios.SelectedTab = tab;
            // The explicit call draws the first page even when the assignment above raises no
            // SelectedIndexChanged.
            MostrarPagina();
        }

        private Aba AbaAtual
        {
            get { return tabRelatorios.SelectedTab == null ? null : (Aba)tabRelatorios.SelectedTab.Tag; }
        }

        private void MostrarPagina()
        {
            Aba aba = AbaAtual;
            if (aba == null)
                return;
            FastReport.Report report = aba.Relatorio.ReportSource;
            int total = report.PreparedPages.Count;
            // Clamps to 0..total-1: with 5 pages, 5 becomes 4 and -1 becomes 0; with no pages Min
            // gives -1 and Max brings it back to 0.
            aba.Pagina = Math.Max(0, Math.Min(aba.Pagina, total - 1));
            // The old image is disposed only after the picture box holds the new one, so it never
            // shows a disposed image.
            Image anterior = aba.Imagem.Image;
            aba.Imagem.Image = total > 0 ? report.PreparedPages[aba.Pagina].ToImage() : null;
            if (anterior != null)
                anterior.Dispose();
            // The label counts from 1, so internal page 0 reads as page 1.
            lblPagina.Text = total > 0 ? string.Format("Página {0} de {1}", aba.Pagina + 1, total) : "Sem páginas";
        }

        private void btnAnterior_Click(object sender, EventArgs e)
        {
            if (AbaAtual == null)
                return;
            // May drop below zero; MostrarPagina clamps it back to the first page.
            AbaAtual.Pagina--;
            MostrarPagina();
        }

        private void btnProxima_Click(object sender, EventArgs e)
        {
            if (AbaAtual == null)
                return;
            // May pass the last page; MostrarPagina clamps it back.
            AbaAtual.Pagina++;
            MostrarPagina();
        }

        private void tabRelatorios_SelectedIndexChanged(object sender, EventArgs e)
        {
            MostrarPagina();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            Aba aba = AbaAtual;
            if (aba == null)
                return;
            FastReport.Report report = aba.Relatorio.ReportSource;
            // Index of the next page, shared by the PrintPage handler across its calls: each call
            // draws one page and asks for another while pages remain.
            int pagina = 0;
            using (PrintDocument documento = new PrintDocument())
            using (PrintDialog dialogo = new PrintDialog())
            {
                documento.DocumentName = aba.Relatorio.NomeRelatorio;
                documento.PrintPage += (s, args) =>
                {
                    // Páginas em pixels de 96 por polegada; a impressora em centésimos de polegada
                    args.Graphics.ScaleTransform(100f / 96, 100f / 96);
                    report.PreparedPages[pagina].Draw(args.Graphics);
                    pagina++;
                    args.HasMorePages = pagina < report.PreparedPages.Count;
                };
                dialogo.Document = documento;
                // A report without pages prints nothing and the dialog is not shown.
                if (report.PreparedPages.Count > 0 && dialogo.ShowDialog(this) == DialogResult.OK)
                    documento.Print();
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            Aba aba = AbaAtual;
            if (aba == null)
                return;
            using (SaveFileDialog dialogo = new SaveFileDialog())
            {
                dialogo.Filter = "PDF (*.pdf)|*.pdf|Excel 2007 (*.xlsx)|*.xlsx|Imagem PNG (*.png)|*.png";
                // Suggests the report name, without its extension, as the file name.
                dialogo.FileName = Path.GetFileNameWithoutExtension(aba.Relatorio.NomeRelatorio ?? "Relatorio");
                if (dialogo.ShowDialog(this) != DialogResult.OK)
                    return;
                Salvar(aba.Relatorio.ReportSource, dialogo.FileName);
            }
        }

        /// <summary>
        /// Grava o relatório no formato da extensão do arquivo (uma imagem por página no PNG).
        /// </summary>
        private static void Salvar(FastReport.Report report, string arquivo)
        {
            // Any extension other than .pdf or .xlsx is written as PNG.
            switch (Path.GetExtension(arquivo).ToLowerInvariant())
            {
                case ".pdf":
                    new FastReport.Export.Pdf.PDFExport().Export(report, arquivo);
                    break;
                case ".xlsx":
                    new FastReport.Export.OoXML.Excel2007Export().Export(report, arquivo);
                    break;
                default:
                    for (int i = 0; i < report.PreparedPages.Count; i++)
                    {
                        // One page keeps the chosen name; more pages get a numbered suffix in the
                        // same folder, so rel.png with three pages becomes rel_1.png, rel_2.png
                        // and rel_3.png. A report without pages writes no file.
                        string nome = report.PreparedPages.Count == 1 ? arquivo :
                            Path.Combine(Path.GetDirectoryName(arquivo), Path.GetFileNameWithoutExtension(arquivo) + "_" + (i + 1) + Path.GetExtension(arquivo));
                        using (Bitmap imagem = report.PreparedPages[i].ToImage())
                            imagem.Save(nome, System.Drawing.Imaging.ImageFormat.Png);
                    }
                    break;
            }
        }

        private void btnEditar_Click(object sender, EventArgs e)
        {
            Aba aba = AbaAtual;
            // Only when Design returns true is the report prepared again and the current page
            // redrawn, clamped to the new page count.
            if (aba != null && aba.Relatorio.ReportSource.Design(true))
            {
                aba.Relatorio.Preparar();
                MostrarPagina();
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
