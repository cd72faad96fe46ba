namespace Contabilis
{
    /// <summary>
    /// Os modos da tela de eventos pelo nome que uma das peças lhes dá (os números que Preparar recebe).
    /// </summary>
    public partial class frmCadEvento
    {
        private static class Mode
        {
            public const int Incluir = 1;
            public const int Editar = 2;
            public const int Excluir = 3;
            public const int Cancelar = 4;
            public const int Gravar = 5;
            public const int Consultar = 6;
        }
    }
}
