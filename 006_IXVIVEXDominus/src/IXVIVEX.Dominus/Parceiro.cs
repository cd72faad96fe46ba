using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace _ixvivex.Dominus
{
    /// <summary>
    /// Parceiro (revenda) que atende o grupo de empresas do usuário: rodapé dos relatórios,
    /// endereço do atendimento e imagem de fundo da janela principal.
    /// </summary>
    public class Parceiro
    {
        #region Propriedades

        string nmParceiro = "";
        public string NmParceiro
        {
            get { return nmParceiro; }
        }

        string rodapeReport = "";
        /// <summary>
        /// Texto que o parceiro acrescenta ao rodapé dos relatórios.
        /// </summary>
        public string RodapeReport
        {
            get { return rodapeReport; }
        }

        string dsUrlAtendimento = "";
        public string DsUrlAtendimento
        {
            get { return dsUrlAtendimento; }
        }

        byte[] imBackground;

        #endregion

        #region Construtores

        public Parceiro()
        {
        }

        internal Parceiro(DataRow r)
        {
            nmParceiro = r["nm_parceiro"].ToString().Trim();
            rodapeReport = r["ds_rodapeReport"].ToString();
            dsUrlAtendimento = r["ds_urlAtendimento"].ToString().Trim();
            imBackground = r["im_background"] as byte[];
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Aplica a imagem de fundo do parceiro à área MDI da janela principal.
        /// </summary>
        public void getBackground(Form form)
        {
            if (imBackground == null || imBackground.Length == 0)
            {
                return;
            }

            foreach (Control c in form.Controls)
            {
                if (c is MdiClient)
                {
                    c.BackgroundImage = Image.FromStream(new MemoryStream(imBackground));
                    c.BackgroundImageLayout = ImageLayout.Center;
                }
            }
        }

        #endregion
    }
}
