namespace Jaldevo.Tramper.Types.PortCharge
{
    /// <summary>
    /// An owner's share of a port's charges.
    /// </summary>
    public class PortChargeOwner
    {
        public int? AccountId { get; set; }

        public string Account { get; set; }

        public double? Amount { get; set; }

        /// <summary>
        /// The share in the port's local currency.
        /// </summary>
        public double? LocalAmount { get; set; }
    }
}
