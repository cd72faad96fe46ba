// Peça dos módulos: tratadores escritos aqui para entradas da faixa de opções que não têm tratador em nenhuma peça
// do primeiro commit (a declaração de ISS sem movimento e o processo do protocolo).
using System;
using DevComponents.DotNetBar;

namespace Contabilis {
    public partial class frmPrincipal : RibbonForm {
        // a declaração de ISS sem movimento não tinha botão em nenhuma peça: a entrada fica na Movimentação de Tributos
        private void btnDeclaracaoISS_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadDeclaracaoISS());
        }

        // O processo do protocolo: aberto, enviado ao setor de destino (ou gravado como rascunho)
        private void btnCadProcesso_Click(object sender, EventArgs e)
        {
            formulario.Show(new ContabilisComponents.Processo.Forms.frmCadProcesso());
        }
    }
}
