/*
 * Wraps a Commission as one brokerage row of a time charter ballast bonus grid. Account, account
 * id, rate and amount read and write through to the wrapped commission, while revenue type,
 * revenue, rate type and the multi flag live on the row alone.
 */
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Enums;

namespace Jaldevo.Tramper.ViewModel.BallastBonus
{
    /// <summary>
    /// A brokerage row of the ballast bonus.
    /// </summary>
    public class TimeCharterBallastBonusBrokerageViewItem
    {
        public TimeCharterBallastBonusBrokerageViewItem(Commission commission)
        {
            // Edits through Account, AccountId, Rate and Amount land on this commission object.
            Commission = commission;
        }

        public Commission Commission { get; }

        public BallastBonusBrokerageRevenueType RevenueType { get; set; }

        public bool UseMulti { get; set; }

        public string Account { get => Commission.AccountName; set => Commission.AccountName = value; }

        public int? AccountId { get => Commission.AccountId; set => Commission.AccountId = value; }

        public double? Revenue { get; set; }

        public BallastBonusBrokerageRateType RateType { get; set; }

        public double? Rate { get => Commission.Rate; set => Commission.Rate = value; }

        public double? Amount { get => Commission.Amount; set => Commission.Amount = value; }
    }
}
