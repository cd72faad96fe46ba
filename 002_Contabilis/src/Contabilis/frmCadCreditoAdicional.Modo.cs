/*
 * Declares the form's private Modo enum, six named operating modes numbered one to six.
 */
#region Uso
using _ixvivex;
using ContabilisBusinessRules;
using System;
using System.Windows.Forms;
#endregion

namespace Contabilis
{
    public partial class frmCadCreditoAdicional : DevComponents.DotNetBar.Office2007Form
    {
        #region Enum
        private enum Modo
        {
            /// <summary>
            /// Numbering starts at one, so a default Modo value of zero matches no named member.
            /// </summary>
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6
        }
        #endregion
    }
}
