namespace Jaldevo.Tramper.Windows.Bunker
{
    /// <summary>
    /// The tables the usage counts are kept under.
    /// </summary>
    internal static class DataCollectorContractRepository
    {
        public const string UserLogTable = nameof(UserLogTable);
    }
}
