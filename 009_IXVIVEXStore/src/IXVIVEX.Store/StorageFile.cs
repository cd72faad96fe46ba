using System.Drawing;
using System.IO;

namespace _ixvivex.Store
{
    /// <summary>
    /// Arquivo guardado pelo AttachFile: identificador, nome, extensão e conteúdo.
    /// </summary>
    public class StorageFile
    {
        public string FileId { get; set; }
        public string Nome { get; set; }
        public string Extensao { get; set; }
        public byte[] ByteArray { get; set; }

        /// <summary>Identificador com a extensão ("guid.jpg"), como os registros o guardam.</summary>
        public string FullFileId
        {
            get { return FileId + "." + Extensao; }
        }

        public Image StreamToImage()
        {
            return Image.FromStream(new MemoryStream(ByteArray));
        }
    }
}
