using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace _ixvivex.Tauro.Components
{
    /// <summary>
    /// Quadro de imagem (assinatura, foto): o usuário carrega um arquivo (clique duplo) e a imagem é
    /// recortada na proporção de AreaCropImage e redimensionada para ResizedImage.
    /// </summary>
    public class CutImage : UserControl
    {
        private readonly PictureBox quadro = new PictureBox();
        private Image imagem;

        public CutImage()
        {
            this.AreaCropImage = new Size(160, 80);
            this.ResizedImage = new Size(160, 80);
            quadro.Dock = DockStyle.Fill;
            quadro.SizeMode = PictureBoxSizeMode.Zoom;
            quadro.BorderStyle = BorderStyle.FixedSingle;
            quadro.DoubleClick += delegate { Carregar(); };
            this.Controls.Add(quadro);
        }

        public Size AreaCropImage { get; set; }

        public Size ResizedImage { get; set; }

        /// <summary>
        /// Só mostra a imagem (não deixa trocar).
        /// </summary>
        public bool ModePreview { get; set; }

        /// <summary>
        /// Oferece tirar a foto (câmera) em vez de abrir um arquivo.
        /// </summary>
        public bool TakePhoto { get; set; }

        /// <summary>
        /// A imagem recortada.
        /// </summary>
        public Image ImageCrop
        {
            get { return imagem; }
            set { imagem = value; quadro.Image = value; ImageChanged = false; }
        }

        /// <summary>
        /// O usuário escolheu outra imagem depois da última carga.
        /// </summary>
        public bool ImageChanged { get; private set; }

        private void Carregar()
        {
            if (ModePreview || !this.Enabled) return;
            using (OpenFileDialog dialogo = new OpenFileDialog { Filter = "Imagens|*.png;*.jpg;*.jpeg;*.bmp;*.gif" })
            {
                if (dialogo.ShowDialog(this.FindForm()) != DialogResult.OK) return;
                using (Image original = Image.FromFile(dialogo.FileName))
                    ImageCrop = Recortar(original, AreaCropImage, ResizedImage);
                ImageChanged = true;
            }
        }

        /// <summary>
        /// Recorta o centro da imagem na proporção da área e redimensiona para o tamanho final.
        /// </summary>
        public static Image Recortar(Image original, Size area, Size final)
        {
            double proporcao = area.Height == 0 ? 1 : (double)area.Width / area.Height;
            int largura = original.Width, altura = original.Height;
            if ((double)largura / altura > proporcao) largura = (int)(altura * proporcao); else altura = (int)(largura / proporcao);
            Rectangle corte = new Rectangle((original.Width - largura) / 2, (original.Height - altura) / 2, largura, altura);
            Size tamanho = final.IsEmpty ? corte.Size : final;
            Bitmap resultado = new Bitmap(tamanho.Width, tamanho.Height);
            using (Graphics g = Graphics.FromImage(resultado))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(original, new Rectangle(Point.Empty, tamanho), corte, GraphicsUnit.Pixel);
            }
            return resultado;
        }
    }
}
