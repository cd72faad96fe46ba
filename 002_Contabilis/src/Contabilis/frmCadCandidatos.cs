/*
 * Declares private enumerations for a partial candidate registration form: marital status letters,
 * form modes, status values, update kind and sex display format.
 */
using System.Windows.Forms;
using _ixvivex.Dados;

namespace Contabilis
{
    public partial class frmCadCandidatos : DevComponents.DotNetBar.Office2007Form
    {
        #region Enumeradores
        /// <summary>
        /// Each member's integer value is its character code, so casting a member to char yields
        /// its one-letter code.
        /// </summary>
        private enum EstadoCivil { Solteiro = 'S', Casado = 'C', Divorciado = 'D', Viúvo = 'V' }

        /// <summary>
        /// Numbering starts at 1, so a default Modo value of 0 matches no named member.
        /// </summary>
        private enum Modo { INCLUIR = 1, ALTERAR = 2, EXCLUIR = 3, CANCELAR = 4, GRAVAR = 5, CONSULTAR = 6 }

        private enum Status { ATIVO, INATIVO, DESATIVADO, SEM_ALTERACAO }

        private enum TipoAtualizaco { EXCLUIR, INCLUIR }

        private enum TipoSexo { Sigla, Texto }
        #endregion
    }
}
