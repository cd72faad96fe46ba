using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Contabilis
{
    /// <summary>
    /// Fundo da área de trabalho da tela principal: janela filha sem borda que ocupa a área MDI atrás das
    /// outras janelas (FecharTelas e "Fechar Todas" não a fecham) e acompanha o módulo da aba selecionada.
    /// </summary>
    public partial class frmGraficoBackground : Office2007Form
    {
        private ModuloSistema moduloSistema = ModuloSistema.Default;

        public frmGraficoBackground(Form principal)
        {
            InitializeComponent();
            this.MdiParent = principal;
        }

        /// <summary>
        /// Módulo da aba selecionada na tela principal.
        /// </summary>
        public ModuloSistema ModuloSistema
        {
            get { return moduloSistema; }
            set { moduloSistema = value; }
        }

        private void frmGraficoBackground_Activated(object sender, System.EventArgs e)
        {
            //o fundo fica sempre atrás das janelas abertas
            this.SendToBack();
            //nem se maximiza com elas: maximizado e sem borda, o Mono o repinta sem parar
            if (this.WindowState != FormWindowState.Normal) this.WindowState = FormWindowState.Normal;
        }
    }
}
