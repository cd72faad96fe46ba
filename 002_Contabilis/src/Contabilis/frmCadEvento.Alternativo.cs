/*
 * Adds a private Modo enum to frmCadEvento that gives six form states fixed integer values,
 * INCLUIR = 1 through CONSULTAR = 6.
 */
using _ixvivex;
using _ixvivex.Dados;
using ContabilisBusinessRules;

namespace Contabilis
{
    public partial class frmCadEvento : DevComponents.DotNetBar.Office2007Form
    {
        #region ENUMS
        private enum Modo : int
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6,
        }
        #endregion
    }
}
