using _ixvivex.Tauro;

namespace Contabilis
{
    public partial class frmCadEmpenho
    {
        /// <summary>
        /// Estados da tela com os nomes que a gravação e o fechamento usam (os modos de Preparar): IncluirNovo é o
        /// estado depois de gravar (nova inclusão com Auto insert).
        /// </summary>
        private static class Tipo
        {
            public const int Incluir = Constante.MODO_INCLUIR;
            public const int Alterar = Constante.MODO_ALTERAR;
            public const int Excluir = Constante.MODO_EXCLUIR;
            public const int IncluirNovo = Constante.MODO_GRAVAR;
            public const int Consultar = Constante.MODO_CONSULTAR;
            // a tela em repouso, em que o fechamento não pergunta nada: aberta ou cancelada (Preparar(MODO_CANCELAR)) e
            // depois de gravar e imprimir (MODO_GRAVAR)
            public const int VisualizarSD = Constante.MODO_CANCELAR;
            public const int Imprimir = Constante.MODO_GRAVAR;
        }
    }
}
