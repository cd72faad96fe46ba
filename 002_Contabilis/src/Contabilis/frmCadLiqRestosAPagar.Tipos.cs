namespace Contabilis
{
    public partial class frmCadLiqRestosAPagar
    {
        /// <summary>
        /// Evento PCASP dos itens de subevento que a tela grava (cd_eventoPcasp 4, a liquidação de restos a pagar).
        /// </summary>
        private enum EventoContabil
        {
            Liquidacao = 4
        }

        /// <summary>
        /// Posição do tipo de documento em cbbTipoDoc.
        /// </summary>
        private enum calcTiposDocs
        {
            Folha = 0
        }
    }
}
