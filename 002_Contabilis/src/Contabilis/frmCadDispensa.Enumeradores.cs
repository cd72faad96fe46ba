using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Funcoes;
using _ixvivex.Dominus;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Classe para o manutenção do cadastro de Dispensa.
    /// </summary>
    public partial class frmCadDispensa : DevComponents.DotNetBar.Office2007Form
    {
        #region Enumeradores

        /// <summary>
        /// Enumerador de controle de modo de edição do formulário
        /// </summary>
        private enum Modo
        {
            /// <summary>
            /// Modo para Incluir um novo registro
            /// </summary>
            INCLUIR = 1,
            /// <summary>
            /// Modo para Alterar o registro atual
            /// </summary>
            ALTERAR = 2,
            /// <summary>
            /// Modo para Excluir o registro atual
            /// </summary>
            EXCLUIR = 3,
            /// <summary>
            /// Modo para Cancelar a inclusão, exclusão ou edição do registro atual
            /// </summary>
            CANCELAR = 4,
            /// <summary>
            /// Modo para Gravar a inclusão, exclusão ou edição do registro atual
            /// </summary>
            GRAVAR = 5,
            /// <summary>
            /// Modo para lista a consulta atual
            /// </summary>
            CONSULTAR = 6
        }

        /// <summary>
        /// Enumerador para controle de direção de navegação dos registros
        /// </summary>
        private enum Orientacao
        {
            /// <summary>
            /// Mover da posição atual para primeiro registro
            /// </summary>
            CIMA = 0,
            /// <summary>
            /// Mover da posição atual para último registro
            /// </summary>
            BAIXO = 1,
            /// <summary>
            /// Mover para próximo registro
            /// </summary>
            PROXIMO = 2,
            /// <summary>
            /// Mover para registro anterior
            /// </summary>
            ANTERIOR = 3
        }

        #endregion
    }
}
