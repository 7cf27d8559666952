using Jaldevo.Tramper.Types.Account;

namespace Jaldevo.Tramper.Types.Contract
{
    /// <summary>
    /// A brokerage of a contract: the broker's account, the kind of rate and the rate.
    /// </summary>
    public class ContractBrokerage
    {
        public AccountInfo Account { get; set; }

        public CommissionRateType CommissionType { get; set; }

        public double? Rate { get; set; }

        /// <summary>
        /// The side of a time charter the brokerage is deducted from.
        /// </summary>
        public TimeCharterDeduction Deduction { get; set; }

        /// <summary>
        /// How a voyage charter brokerage is given: by the contract's formula or as a fixed price.
        /// </summary>
        public KindContractBrokerage Kind { get; set; }

        /// <summary>
        /// The brokerage amount of a voyage charter.
        /// </summary>
        public double? Price { get; set; }
    }
}
