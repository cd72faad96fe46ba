/*
 * Stores, replaces, fetches and deletes the files of one CNPJ in the database through stored
 * procedures. Each call builds its own data-access object, and Executar closes it afterwards even
 * when the call fails. Images larger than the limit set by MaxSizeImage are scaled down before
 * upload and replace; other extensions pass through unchanged. Download turns the first result row
 * back into a StorageFile.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using _ixvivex.Dados;

namespace _ixvivex.Store
{
    /// <summary>
    /// Guarda arquivos (fotos, logomarcas, documentos) da unidade gestora no banco de dados. Cada arquivo
    /// recebe um identificador (guid); o registro a que pertence guarda o FullFileId ("guid.extensão").
    /// </summary>
    public class AttachFile
    {
        private string nuCnpj;
        /// <summary>
        /// Stays zero until MaxSizeImage is called, and zero means no reduction.
        /// </summary>
        private int larguraMaxima;
        private int alturaMaxima;

        public AttachFile(string nuCnpj)
        {
            this.nuCnpj = nuCnpj;
        }

        /// <summary>Mostra o cursor de espera enquanto o arquivo é enviado ou trazido.</summary>
        public bool ShowProgress { get; set; }

        /// <summary>
        /// Tamanho máximo das imagens enviadas: as maiores são reduzidas, mantendo a proporção.
        /// </summary>
        public void MaxSizeImage(int largura, int altura)
        {
            larguraMaxima = largura;
            alturaMaxima = altura;
        }

        public StorageFile Upload(string arquivo)
        {
            // A path ending in "logo.PNG" gives Nome "logo" and Extensao "PNG"; Reduzir compares
            // in lowercase, but the extension is stored as given.
            return Upload(File.ReadAllBytes(arquivo), Path.GetFileNameWithoutExtension(arquivo), Path.GetExtension(arquivo).TrimStart('.'));
        }

        public StorageFile Upload(byte[] conteudo, string nome, string extensao)
        {
            StorageFile arquivo = new StorageFile();
            // Every upload gets a new guid, so sending the same content twice creates two records.
            arquivo.FileId = Guid.NewGuid().ToString();
            arquivo.Nome = nome;
            arquivo.Extensao = extensao;
            // The possibly reduced bytes are both stored and returned in the StorageFile.
            arquivo.ByteArray = Reduzir(conteudo, extensao);

            Executar(D =>
            {
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@id_arquivo", SqlDbType.VarChar, arquivo.FileId);
                D._ixvivexAddParametro("@nm_arquivo", SqlDbType.VarChar, arquivo.Nome);
                D._ixvivexAddParametro("@nm_extensao", SqlDbType.VarChar, arquivo.Extensao);
                D._ixvivexAddParametro("@im_arquivo", SqlDbType.VarBinary, arquivo.ByteArray);
                D._ixvivexExecProcedure("dbo.pd_Store_IncluirArquivo");
            });
            return arquivo;
        }

        /// <summary>
        /// Troca o conteúdo de um arquivo já guardado, mantendo o identificador.
        /// </summary>
        public void UploadUpdate(byte[] conteudo, string fileId, string extensao)
        {
            // The stored name is kept; only the content and the extension change.
            byte[] bytes = Reduzir(conteudo, extensao);
            Executar(D =>
            {
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@id_arquivo", SqlDbType.VarChar, fileId);
                D._ixvivexAddParametro("@nm_extensao", SqlDbType.VarChar, extensao);
                D._ixvivexAddParametro("@im_arquivo", SqlDbType.VarBinary, bytes);
                D._ixvivexExecProcedure("dbo.pd_Store_AlterarArquivo");
            });
        }

        public StorageFile Download(string fileId)
        {
            DataTable dt = null;
            // dt is filled inside the action; if the procedure throws, the exception passes
            // through Executar after the connection is closed.
            Executar(D =>
            {
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@id_arquivo", SqlDbType.VarChar, fileId);
                dt = D._ixvivexGetDataTable("dbo.pd_Store_ConsultarArquivo");
            });
            // An empty result is an error carrying the requested id, not a null return.
            if (dt.Rows.Count == 0)
                throw new Exception("Arquivo não encontrado: " + fileId);

            StorageFile arquivo = new StorageFile();
            arquivo.FileId = dt.Rows[0]["id_arquivo"].ToString();
            arquivo.Nome = dt.Rows[0]["nm_arquivo"].ToString();
            arquivo.Extensao = dt.Rows[0]["nm_extensao"].ToString();
            // The "as" cast yields null when the column holds DBNull.
            arquivo.ByteArray = dt.Rows[0]["im_arquivo"] as byte[];
            return arquivo;
        }

        public void Excluir(string fileId)
        {
            Executar(D =>
            {
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@id_arquivo", SqlDbType.VarChar, fileId);
                D._ixvivexExecProcedure("dbo.pd_Store_ExcluirArquivo");
            });
        }

        /// <summary>
        /// The cursor is changed and restored only when ShowProgress is set, and the connection is
        /// closed in finally on success or failure.
        /// </summary>
        private void Executar(Action<clsAcessoDados> acao)
        {
            Cursor anterior = Cursor.Current;
            if (ShowProgress)
                Cursor.Current = Cursors.WaitCursor;
            clsAcessoDados D = new clsAcessoDados();
            try
            {
                acao(D);
            }
            finally
            {
                D.FecharConexao();
                if (ShowProgress)
                    Cursor.Current = anterior;
            }
        }

        /// <summary>
        /// Reduz a imagem maior que o tamanho máximo; outros arquivos passam como estão.
        /// </summary>
        private byte[] Reduzir(byte[] conteudo, string extensao)
        {
            ImageFormat formato;
            // The extension is matched case-insensitively; a null extension falls to default and
            // the bytes pass unchanged.
            switch ((extensao ?? "").ToLowerInvariant())
            {
                case "jpg":
                case "jpeg": formato = ImageFormat.Jpeg; break;
                case "png": formato = ImageFormat.Png; break;
                case "gif": formato = ImageFormat.Gif; break;
                case "bmp": formato = ImageFormat.Bmp; break;
                default: return conteudo;
            }
            // Without both limits set, images are not decoded at all.
            if (larguraMaxima <= 0 || alturaMaxima <= 0)
                return conteudo;
            using (Image imagem = Image.FromStream(new MemoryStream(conteudo)))
            {
                // The scale is the smaller of the two ratios, which keeps the proportion: 800x600
                // with a 200x200 limit gives min(0.25, 0.333) = 0.25, so 200x150. At a scale of 1
                // or more the original bytes are returned without re-encoding.
                double escala = Math.Min((double)larguraMaxima / imagem.Width, (double)alturaMaxima / imagem.Height);
                if (escala >= 1)
                    return conteudo;
                // The int cast truncates, and Math.Max keeps at least 1 pixel for very thin
                // images.
                using (Bitmap reduzida = new Bitmap(imagem, Math.Max(1, (int)(imagem.Width * escala)), Math.Max(1, (int)(imagem.Height * escala))))
                using (MemoryStream saida = new MemoryStream())
                {
                    // The image is re-encoded in the format chosen from the extension.
                    reduzida.Save(saida, formato);
                    return saida.ToArray();
                }
            }
        }
    }
}
