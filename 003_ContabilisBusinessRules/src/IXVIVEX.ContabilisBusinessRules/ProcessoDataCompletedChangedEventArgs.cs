/*
 * Carries a single row count to listeners, set once by the constructor and read-only afterwards.
 */
namespace _ixvivex.ContabilisBusinessRules
{
    public class ProcessoDataCompletedChangedEventArgs
    {
        public int RowsCount { get; private set; }

        public ProcessoDataCompletedChangedEventArgs(int rowsCount)
        {
            RowsCount = rowsCount;
        }
    }
}
