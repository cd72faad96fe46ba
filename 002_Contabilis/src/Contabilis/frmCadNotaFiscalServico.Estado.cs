namespace Contabilis
{
    public partial class frmCadNotaFiscalServico
    {
        /// <summary>
        /// Estados da tela com os nomes que o Preparar desta peça usa, nos valores do Modo da tela.
        /// </summary>
        private static class FuncoesAuxiliares
        {
            public enum Propriedades
            {
                Incluir = Modo.INCLUIR,
                Alterar = Modo.ALTERAR,
                Excluir = Modo.EXCLUIR,
                Cancelar = Modo.CANCELAR,
                Gravar = Modo.GRAVAR,
                Consultar = Modo.CONSULTAR
            }
        }
    }
}
