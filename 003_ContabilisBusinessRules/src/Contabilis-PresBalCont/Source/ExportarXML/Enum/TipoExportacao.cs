namespace _ixvivex.ContabilisBusinessRules {

    public enum TipoExportacao{
        SIGA = 1,
        CADASTROINICIAL = 2,
        ORCAMENTO = 3,
        COMPETENCIA13 = 4,
        INFORME_MENSAL = 5,
        PRESTACAO_CONTAS = 6,
        SISAP = 7,
        SEFIP = 8,
        RAIS = 9,
        CAGED = 10,
        MANAD = 11,
        BANCO = 12,
        DIRF = 13,
        CONTRACHEQUE = 14,
        SIPREV = 15,
        MARGEMCONSIGNAVEL = 16,
        ESOCIAL = 17,
        ONYXPREV = 18,
        FASITEC = 19,
        CONSIGUP = 20,
        ZETRA = 21,
        SIOPE = 22,
        SIOPS = 23,
        ALIANCA = 24,
        SICONFI = 25  
    } 
}
