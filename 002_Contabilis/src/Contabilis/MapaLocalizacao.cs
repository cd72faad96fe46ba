using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Contabilis
{
    /// <summary>
    /// Localização do imóvel na aba Localização (map dos cadastros de imóvel): latitude, longitude e zoom do ponto
    /// marcado. Sem serviço de mapas nesta máquina, mostra as coordenadas do ponto e o endereço de um mapa aberto
    /// (OpenStreetMap) que as mostra.
    /// </summary>
    public class MapaLocalizacao : UserControl
    {
        private readonly Label lblCoordenadas = new Label();
        private readonly LinkLabel lnkMapa = new LinkLabel();

        public MapaLocalizacao()
        {
            BackColor = Color.White;
            BorderStyle = BorderStyle.FixedSingle;
            lblCoordenadas.AutoSize = true;
            lblCoordenadas.Location = new Point(8, 8);
            lnkMapa.AutoSize = true;
            lnkMapa.Location = new Point(8, 32);
            lnkMapa.LinkClicked += delegate { if (lnkMapa.Text.Length > 0) System.Diagnostics.Process.Start(lnkMapa.Text); };
            Controls.Add(lblCoordenadas);
            Controls.Add(lnkMapa);
            RefreshMap();
        }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public int Zoom { get; set; } = 1;

        /// <summary>Tira o ponto marcado.</summary>
        public void ClearMarkers()
        {
            Latitude = Longitude = 0;
        }

        /// <summary>Mostra o ponto atual.</summary>
        public void RefreshMap()
        {
            if (Latitude == 0 && Longitude == 0)
            {
                lblCoordenadas.Text = "Localização não informada.";
                lnkMapa.Text = "";
                return;
            }
            CultureInfo c = CultureInfo.InvariantCulture;
            lblCoordenadas.Text = string.Format(c, "Latitude {0:0.000000}   Longitude {1:0.000000}", Latitude, Longitude);
            lnkMapa.Text = string.Format(c, "https://www.openstreetmap.org/?mlat={0}&mlon={1}#map={2}/{0}/{1}", Latitude, Longitude, Zoom);
        }
    }
}
