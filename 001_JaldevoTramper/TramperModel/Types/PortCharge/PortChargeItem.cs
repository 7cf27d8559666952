namespace Jaldevo.Tramper.Types.PortCharge
{
    /// <summary>
    /// A line of a port's charges: what it is for, its amount and the account it is paid to.
    /// </summary>
    public class PortChargeItem
    {
        public string Name { get; set; }

        public double? Amount { get; set; }

        /// <summary>
        /// The amount in the port's local currency.
        /// </summary>
        public double? LocalAmount { get; set; }

        public int? AccountId { get; set; }

        public string Account { get; set; }
    }
}
