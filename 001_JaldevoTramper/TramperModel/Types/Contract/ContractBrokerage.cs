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
    }
}
