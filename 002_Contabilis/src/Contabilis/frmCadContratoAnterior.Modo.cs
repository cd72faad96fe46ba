namespace Contabilis
{
    public partial class frmCadContratoAnterior : DevComponents.DotNetBar.Office2007Form
    {
        #region Enumerators

        /// <summary>
        /// Modo do formulário
        /// </summary>
        private enum Modo
        {
            /// <summary>
            /// Inclusão
            /// </summary>
            INCLUIR = 1,

            /// <summary>
            /// Alteração
            /// </summary>
            ALTERAR = 2,

            /// <summary>
            /// Exclusão
            /// </summary>
            EXCLUIR = 3,

            /// <summary>
            /// Cancelar
            /// </summary>
            CANCELAR = 4,

            /// <summary>
            /// Gravar
            /// </summary>
            GRAVAR = 5,

            /// <summary>
            /// Consultar
            /// </summary>
            CONSULTAR = 6
        }

        #endregion
    }
}
