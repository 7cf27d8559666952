namespace Jaldevo.Tramper.Types.PortDa
{
    /// <summary>
    /// The currency a port DA's voyage is settled in.
    /// </summary>
    public class PortDaCurrency
    {
        /// <summary>
        /// Whether the voyage is settled in the local currency.
        /// </summary>
        public bool IsLocalCurrency { get; set; }

        /// <summary>
        /// The remittance rate of the won to the US dollar, as entered.
        /// </summary>
        public string WonUSDRemitRate { get; set; }
    }
}
