namespace _ixvivex.Dados
{
    /// <summary>
    /// Estados das telas de cadastro (o Estado do formulário).
    /// </summary>
    public static class Constantes
    {
        public const int ESTADO_INCLUSAO = 1;
        public const int ESTADO_EDICAO = 2;
    }
}
