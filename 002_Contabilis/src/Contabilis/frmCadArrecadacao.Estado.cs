namespace Contabilis
{
    public partial class frmCadArrecadacao
    {
        /// <summary>
        /// Estados da tela com os nomes que o frmCadArrecadacao.Itens.cs usa, sobre o Modo da tela: novo (incluindo),
        /// consultar (um lançamento trazido da consulta, só leitura) e padrão (operação cancelada).
        /// </summary>
        private static class GLB
        {
            public const int ESTADO_NOVO = (int)Modo.INCLUIR;
            public const int ESTADO_CONSULTAR = (int)Modo.ALTERAR;
            public const int ESTADO_PADRAO = (int)Modo.CANCELAR;
        }
    }
}
