using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace ContabilisComponents.Processo
{
    /// <summary>
    /// Janela do módulo Processo (protocolo) dentro da tela principal: uma só instância, mostrada maximizada
    /// quando a aba Processo é selecionada e escondida nas outras abas.
    /// </summary>
    public partial class Processo : Office2007Form
    {
        private static Processo instance;

        public static Processo Instance
        {
            get
            {
                if (instance == null || instance.IsDisposed)
                {
                    instance = new Processo();
                }
                return instance;
            }
        }

        private Processo()
        {
            InitializeComponent();
        }
    }
}
