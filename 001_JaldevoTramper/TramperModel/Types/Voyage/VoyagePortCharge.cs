namespace Jaldevo.Tramper.Types.Voyage
{
    /// <summary>
    /// The port charge of a voyage port: whether it is a port fee, and its economic class.
    /// </summary>
    public class VoyagePortCharge
    {
        public bool IsPortFee { get; set; }

        public string EconomicClassValue { get; set; }

        public bool IsTomPorrCharge { get; set; }

        /// <summary>
        /// The charges of the port, one a row.
        /// </summary>
        public System.Collections.Generic.List<VoyagePortChargeItem> PortChargeItems { get; } = new System.Collections.Generic.List<VoyagePortChargeItem>();

        /// <summary>
        /// The owners' shares of the port's charges.
        /// </summary>
        public System.Collections.Generic.List<PortCharge.PortChargeOwner> Owners { get; } = new System.Collections.Generic.List<PortCharge.PortChargeOwner>();

        /// <summary>
        /// The port's agents.
        /// </summary>
        public System.Collections.Generic.List<Account.AccountInfo> Agents { get; } = new System.Collections.Generic.List<Account.AccountInfo>();

        public string LocalCurrencyName { get; set; }

        public double? LocalCurrencyExchangeRate { get; set; }
    }
}
