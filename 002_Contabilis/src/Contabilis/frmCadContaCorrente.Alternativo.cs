/*
 * Declares a private enum of the form's modes, numbered from 1, so the default value 0 matches
 * none of them.
 */
using System.Data.SqlClient;
using T3.ContabilisBusinessRules;
using System.Windows.Forms;
using T3.Dados;
using T3.Funcoes;
using ContabilisComponents;

namespace Contabilis
{
    public partial class frmCadContaCorrente : DevComponents.DotNetBar.Office2007Form
    {
        #region Atributos

        private enum Modo
        {
            INCLUIR = 1,
            /// <summary>
            /// Implicitly 2; each following member adds 1, up to CONSULTAR = 6.
            /// </summary>
            ALTERAR,
            EXCLUIR,
            CANCELAR,
            GRAVAR,
            CONSULTAR
        }
        #endregion
    }
}
