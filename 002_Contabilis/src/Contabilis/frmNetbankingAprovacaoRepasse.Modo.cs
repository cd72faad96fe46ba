/*
 * Declares the private Modo values 1 to 6, which match the integer cases that Preparar switches on
 * and stores in Estado.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;

using _ixvivex.Dados;
using _ixvivex.Funcoes;
using _ixvivex.Tauro;
using _ixvivex.Store;


namespace Contabilis
{
    public partial class frmNetbankingAprovacaoRepasse : DevComponents.DotNetBar.Office2007Form
    {
        private enum Modo
        {
            INCLUIR = 1, ALTERAR = 2, EXCLUIR = 3, CANCELAR = 4, GRAVAR = 5, CONSULTAR = 6
        }
    }
}
