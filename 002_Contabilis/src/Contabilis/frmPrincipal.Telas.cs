// Peça das telas: os tratadores escritos aqui para as telas do primeiro commit que nenhum tratador do primeiro
// commit abre (os seus botões estão na faixa de opções, em SieWeb/frmPrincipal.Designer.cs).
using System;
using DevComponents.DotNetBar;

namespace Contabilis {
    public partial class frmPrincipal : RibbonForm {
        private void btnAjusteLancamento_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadAjusteLancamento());
        }

        private void btnParametrizarRetencaoRH_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmParametrizarRetencaoRH());
        }

        private void btnTipoRefis_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadTipoRefis());
        }

        private void btnParametrizacaoTributos_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmParametrizacaoTributos());
        }

        private void btnAtualizarVenal_Click(object sender, EventArgs e)
        {
            formulario.ShowDialog(new frmAtualizarVenal());
        }

        private void btnUnificarContribuinte_Click(object sender, EventArgs e)
        {
            formulario.ShowDialog(new frmUnificarContribuinte());
        }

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
