using System;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Enumerações comuns às telas do RH (lançamentos da folha).
    /// </summary>
    public static class Common
    {
        /// <summary>
        /// Tipo do lançamento da folha: o valor é o código do tipo de lançamento (tp_lancamento).
        /// </summary>
        public enum Tipo
        {
            FolhaPonto = 0,
            Salario = 1,
            Ferias = 2,
            Primeiro13Salario = 3,
            Segundo13Salario = 4,
            Proporcional13Salario = 5,
            AdiantamentoFerias = 6,
            Rescisao = 7,
            ComplementoFGTS = 8,
            AdiantamentoMensal = 9,
            Destaque13 = 11,
            AbonoSalarial = 12,
            PrimeiroSalario = 13,
            RecalculoRescisao = 14,
            ValeTransporte = 16,
            AuxilioAlimentacao = 17,
            OutrosBeneficios = 18,
            Quinto = 19,
            IRRFFerias = 20,
            IRRF13Salario = 21,
            Segundo13SalarioAntecipadoIntegral = 90,
            Segundo13SalarioAntecipadoProporcional = 94,
            Simulador = 96,
            RendimentoAnual = 98,
            DSR = 99,
            Scorpius = 100
        }

        /// <summary>
        /// Estado da tela.
        /// </summary>
        public enum Estado
        {
            Selecionar
        }
    }
}
