namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// The user's counters, kept while the program runs.
    /// </summary>
    internal sealed class UserOption
    {
        private int operationCount;

        /// <summary>
        /// How many operations the user has started from estimation sheets.
        /// </summary>
        public int GetOperationCount() => operationCount;

        public void SetOperationCount(int count) => operationCount = count;
    }
}
