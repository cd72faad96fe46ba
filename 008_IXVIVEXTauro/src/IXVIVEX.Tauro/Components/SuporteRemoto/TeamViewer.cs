using System.Windows.Forms;

namespace _ixvivex.Tauro.Components.SuporteRemoto
{
    /// <summary>
    /// Substituto do suporte remoto (o cliente de acesso remoto da alriRia, um programa que estas máquinas não têm):
    /// diz ao usuário que o suporte remoto não está disponível.
    /// </summary>
    public static class TeamViewer
    {
        public static void Show()
        {
            MessageBox.Show("O programa de suporte remoto não está instalado nesta máquina.", "Suporte Remoto", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
