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

        public string Name { get; set; }

        /// <summary>
        /// The amount in the port's local currency.
        /// </summary>
        public double? LocalAmount { get; set; }
    }
}
