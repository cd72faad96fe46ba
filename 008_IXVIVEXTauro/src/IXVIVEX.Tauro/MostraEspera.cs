using System.Drawing;
using System.Windows.Forms;

namespace _ixvivex.Tauro
{
    /// <summary>
    /// Janela "Aguarde..." mostrada enquanto uma operação demorada (relatório, consulta) é executada.
    /// </summary>
    public class MostraEspera
    {
        private Form janela;
        // partilhada pelas janelas: uma fonte deixada ao finalizador o libgdiplus apaga fora do thread da interface
        private static readonly Font fonteAguarde = new Font(Control.DefaultFont.FontFamily, 10f, FontStyle.Bold);

        /// <summary>
        /// Mostra a janela de espera.
        /// </summary>
        public void Executar()
        {
            Executar(true);
        }

        /// <summary>
        /// Mostra (true) ou fecha (false) a janela de espera.
        /// </summary>
        public void Executar(bool mostrar)
        {
            if (mostrar)
            {
                if (janela != null && !janela.IsDisposed) return;
                janela = new Form
                {
                    FormBorderStyle = FormBorderStyle.FixedSingle,
                    ControlBox = false,
                    ShowInTaskbar = false,
                    TopMost = true,
                    StartPosition = FormStartPosition.CenterScreen,
                    ClientSize = new Size(220, 60),
                    Text = "Contabilis",
                    Cursor = Cursors.WaitCursor
                };
                janela.Controls.Add(new Label { Text = "Aguarde...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = fonteAguarde });
                janela.Show();
                janela.Refresh();
                Cursor.Current = Cursors.WaitCursor;
            }
            else
            {
                if (janela != null && !janela.IsDisposed)
                {
                    if (janela.InvokeRequired) janela.Invoke(new MethodInvoker(janela.Close));
                    else janela.Close();
                }
                janela = null;
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
