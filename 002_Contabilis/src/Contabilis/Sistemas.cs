namespace Contabilis
{
    /// <summary>
    /// Sistemas (módulos) da tabela Sistema, pelo sq_sistema gravado na migração da unidade gestora.
    /// </summary>
    public enum Sistemas
    {
        Contabilidade = 2
    }
}
