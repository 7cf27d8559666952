namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// A cost in the local currency and in the base currency.
    /// </summary>
    public class WorkbookCost
    {
        public double? LocalAmount { get; set; }

        public double? Amount { get; set; }
    }
}
