// Peça das telas: tratadores escritos aqui para telas do primeiro commit que nenhum tratador do primeiro commit
// abre (outro ajudante cria este mesmo arquivo para outras telas; o responsável junta os dois).
using System;
using DevComponents.DotNetBar;

namespace Contabilis {
    public partial class frmPrincipal : RibbonForm {

        private void btnIncluirEvento_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmIncluirEvento());
        }

        private void btnSetorAtendimento_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmSetorAtendimento());
        }
    }
}
