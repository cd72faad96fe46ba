// Peça da partida: membros que a partida e a janela principal usam sem abrir formulários do sistema
// (módulo padrão pelo menu das abas), movidos de GeneralComponents/Forms/frmPrincipal.cs,
// que fica fora da compilação enquanto os formulários que os seus botões abrem não compilam.
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Contabilis
{
    public partial class frmPrincipal : RibbonForm
    {
        private void TabItemMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                contexMenuModuloPadrao.Show(System.Windows.Forms.Cursor.Position);
            }
        }

        private void tsMenuDefinirModuloPadrao_Click(object sender, EventArgs e)
        {
            var sqModulo = int.Parse(ribbonControlPrincipal.SelectedRibbonTabItem.Tag.ToString());
            usuario.SqModuloPadrao = sqModulo;
            resetConfigModuloPadrao();
            ribbonControlPrincipal.SelectedRibbonTabItem.FontBold = true;
        }

    }
}
