namespace Jaldevo.Tramper.Types.Voyage
{
    /// <summary>
    /// One charge of a voyage port: its amount, currency and account.
    /// </summary>
    public class VoyagePortChargeItem
    {
        public string Currency { get; set; }

        public Account.AccountInfo Account { get; set; }

        public double? Amount { get; set; }
    }
}
