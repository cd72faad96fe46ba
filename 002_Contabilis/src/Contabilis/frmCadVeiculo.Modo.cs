/*
 * Declares the form's private Modo enumeration, with screen states numbered from INCLUIR = 1
 * through CONSULTAR = 6.
 */
using _ixvivex;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using ContabilisBusinessRules;

namespace Contabilis
{
    public partial class frmCadVeiculo : DevComponents.DotNetBar.Office2007Form
    {
        private enum Modo { INCLUIR = 1, ALTERAR, EXCLUIR, CANCELAR, GRAVAR, CONSULTAR };
    }
}
