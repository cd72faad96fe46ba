/*
 * Reports progress as a total and a current record position, both fixed by the constructor;
 * deriving from EventArgs lets it fit standard event handlers.
 */
using System;

namespace _ixvivex.ContabilisBusinessRules
{
    public class ProgressBarEventArgs : EventArgs
    {
        public int Total { get; private set; }
        public int Registro { get; private set; }

        public ProgressBarEventArgs(int total, int registro)
        {
            this.Total = total;
            this.Registro = registro;
        }
    }
}
