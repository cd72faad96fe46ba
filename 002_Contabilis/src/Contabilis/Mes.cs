namespace Contabilis
{
    /// <summary>
    /// Meses do ano pelo número (JANEIRO = 1).
    /// </summary>
    public enum Mes
    {
        JANEIRO = 1, FEVEREIRO, MARCO, ABRIL, MAIO, JUNHO, JULHO, AGOSTO, SETEMBRO, OUTUBRO, NOVEMBRO, DEZEMBRO
    }
}
