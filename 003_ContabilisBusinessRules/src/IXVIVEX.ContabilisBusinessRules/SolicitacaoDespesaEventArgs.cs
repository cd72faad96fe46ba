/*
 * Bundles a SolicitacaoDespesa with a ProgressBarEventArgs so one event passes both the item and
 * its progress position; both are set only by the constructor.
 */
using System;

namespace _ixvivex.ContabilisBusinessRules
{
    public class SolicitacaoDespesaEventArgs : EventArgs
    {
        public SolicitacaoDespesa SD { get; private set; }
        public ProgressBarEventArgs ProgressBar { get; private set; }

        public SolicitacaoDespesaEventArgs(SolicitacaoDespesa SD, ProgressBarEventArgs ProgressBar)
        {
            this.SD = SD;
            this.ProgressBar = ProgressBar;
        }
    }
}
