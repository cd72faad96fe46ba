/*
 * Names the six screen modes, numbered 1 to 6, matching the integer codes that Preparar switches
 * on in this form.
 */
using System.Windows.Forms;

using ContabilisBusinessRules;

namespace Contabilis
{
    public partial class frmCadOcorrenciaFuncionario : DevComponents.DotNetBar.Office2007Form
    {

        enum Modo
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6
        }
    }
}
