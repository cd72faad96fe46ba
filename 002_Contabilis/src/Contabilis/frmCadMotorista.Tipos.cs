/*
 * Declares the nested enumerations of the driver form. They hold only named constants and no
 * logic.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace Contabilis 
{
    public partial class frmCadMotorista : DevComponents.DotNetBar.Office2007Form 
    {
        #region VARIÁVEIS PARTICULARES
        #region ENUM
        enum Modo
        {
            /// <summary>
            /// Numbering starts at 1, so ALTERAR to CONSULTAR get 2 to 6. Any int that stores a
            /// mode must be compared against these values.
            /// </summary>
            INCLUIR = 1,
            ALTERAR,
            EXCLUIR,
            CANCELAR,
            GRAVAR,
            CONSULTAR
        }

        enum Status
        {
            ATIVO,
            INATIVO,
            DESATIVADO,
            SEM_ALTERACAO
        }

        private enum TipoAtualizaco
        {
            EXCLUIR,
            INCLUIR
        }
        private enum TipoSexo
        {
            Sigla,
            Texto
        }
        enum EstadoCivil
        {
            /// <summary>
            /// Each value is the character code of its letter, so casting a member to char gives
            /// 'S', 'C', 'D' or 'V'.
            /// </summary>
            Solteiro = 'S',
            Casado = 'C',
            Divorciado = 'D',
            Viúvo = 'V'
        }
        #endregion
       
        #endregion
    }
}
