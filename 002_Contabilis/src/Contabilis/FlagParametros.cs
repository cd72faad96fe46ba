namespace Contabilis
{
    /// <summary>
    /// Posições (a partir de 1) das opções guardadas, uma por caractere "0"/"1", em fl_incidenciaparametro dos
    /// parâmetros dos tributos (ParametrosTributos.RetornaValorFlagParametro). A 12ª libera a edição do número
    /// público do imóvel (frmCadImovel a lê direto da coluna).
    /// </summary>
    public enum FlagParametros
    {
        PermitirAlterarNumeroPublico = 12,
        PermitirAlterarInscricaoEconomico = 13,
        PermitirAlterarDadosContribuinte = 14,
        BloquearDividaAtiva = 15
    }
}
