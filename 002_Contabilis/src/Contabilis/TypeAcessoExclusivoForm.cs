namespace Contabilis
{
    /// <summary>
    /// Modo em que a tela frmCadRespSD é aberta (modoTela): responsável pela SD ou acesso exclusivo.
    /// </summary>
    public enum TypeAcessoExclusivoForm : byte
    {
        RespSD = 0,
        AcessoExclusivo = 1
    }
}
