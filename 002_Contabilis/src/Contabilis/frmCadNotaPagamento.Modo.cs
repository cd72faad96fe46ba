/*
 * Declares Modo, a nested enum inside the form that numbers INCLUIR through CONSULTAR from 1 to 6.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;


namespace Contabilis
{
    public partial class frmCadNotaPagamento : DevComponents.DotNetBar.Office2007Form
    {
        enum Modo
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6
        };
    }


}
