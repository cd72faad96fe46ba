/*
 * Carries the state of a backup run to listeners: a stage from the nested enumeration and, with
 * the four-argument constructor, a maximum, a current percentage and a text for display. Values
 * are set only by the constructors.
 */
namespace _ixvivex.ContabilisBusinessRules
{
    public class BackupStateChangedEventArgs
    {
        public enum StateChange
        {
            Iniciado,
            ObtendoTabelas,
            ProcessandoTabelas,
            Finalizado,
            Cancelado,
            MaximoRegistro
        }

        public StateChange StateChanged { get; private set; }
        public int MaxPercentual { get; private set; }
        public int Percentual{ get; private set; }
        public string StringProgress { get; private set; }

        /// <summary>
        /// With this constructor MaxPercentual and Percentual stay 0 and StringProgress stays null.
        /// </summary>
        public BackupStateChangedEventArgs(StateChange stateChanged)
        {
            this.StateChanged = stateChanged;
        }

        public BackupStateChangedEventArgs(StateChange stateChanged, int maxPercentual, int percentual, string stringProgress)
        {
            this.StateChanged = stateChanged;
            this.MaxPercentual = maxPercentual;
            this.Percentual = percentual;
            this.StringProgress = stringProgress;
        }

    }
}
