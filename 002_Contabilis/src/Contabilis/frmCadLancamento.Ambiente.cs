using System;
using System.Data;

namespace Contabilis
{
    /// <summary>
    /// Os nomes que as peças da tela de lançamentos dão ao tipo de lançamento aberto (TipoAmbiente, o tp_lancamento)
    /// e ao estado da tela (Estado), e o evento protegido marcado na grade.
    /// </summary>
    public partial class frmCadLancamento
    {
        /// <summary>
        /// Tipos de lançamento (os mesmos números de Common.Tipo); os que a tela não abre não têm número de lançamento.
        /// </summary>
        private static class Amb
        {
            public const int PONTO_ELETRONICO = 0;
            public const int FOLHA_NORMAL = 1;
            public const int FERIAS = 2;
            public const int MES_DECIMO = 4;
            public const int MES_13a = 5;
            public const int RESCISAO = 7;
            public const int VALE = 16;
            public const int MENU = -1;
            public const int AMBIENTE_CONSTANTE = -2;
            public const int RESUMO_MENSAL = -3;
            public const int FOLHA_PLR = -4;
            public const int RESCISAO_PLR = -5;
        }

        private static class TipoAmbienteEnum
        {
            public const int Ferias = 2;
            public const int DecimoTerceiroFolha = 4;
            public const int DecimoTerceiroRescisao = 5;
            public const int AdiantamentoSalarial = 6;
            public const int Rescisao = 7;
            public const int AdiantamentoDecimoTerceiro = 8;
            public const int AdiantamentoRescisorio = 9;
            public const int DecimoTerceiroContraCheque = 12;
            public const int AdiantamentoQuizenal = 19;
        }

        /// <summary>
        /// Estados da tela (os de Constante: incluir 1, alterar 2).
        /// </summary>
        private static class Status
        {
            public const int INSERT = 1;
            public const int INSTANCE = 2;
        }

        /// <summary>
        /// O evento da linha está marcado na grade e é protegido (calculado pelo sistema).
        /// </summary>
        private bool EhEventoProtegido(DataRow linha)
        {
            int i = DtEventos.Rows.IndexOf(linha);
            bool marcado = i >= 0 && i < gridEventos.Rows.Count && gridEventos.Rows[i].Cells[0].Value != null
                && Convert.ToBoolean(gridEventos.Rows[i].Cells[0].Value.ToString());
            return marcado && DtEventos.Columns.Contains("fl_protegido")
                && linha["fl_protegido"].ToString().Equals("True", StringComparison.OrdinalIgnoreCase);
        }
    }
}
