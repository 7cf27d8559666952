using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Enums;

namespace Jaldevo.Tramper.ViewModel.BallastBonus
{
    /// <summary>
    /// View model of the ballast bonus window of a time charter.
    /// </summary>
    public class TimeCharterBallastBonusVM
    {
        private Types.BallastBonus original;

        public Types.BallastBonus Data { get; private set; }

        public Types.Hire DefaultHire { get; private set; }

        public ObservableCollection<TimeCharterBallastBonusViewItem> BallastBonusViewItems { get; } = new ObservableCollection<TimeCharterBallastBonusViewItem>();

        public ObservableCollection<TimeCharterBallastBonusBrokerageViewItem> BrokerageViewItems { get; } = new ObservableCollection<TimeCharterBallastBonusBrokerageViewItem>();

        /// <summary>
        /// The window edits a copy of the ballast bonus; <see cref="ApplyData" /> hands it over.
        /// </summary>
        public void Initialize(Types.BallastBonus data, Types.Hire defaultHire)
        {
            original = data;
            Data = (Types.BallastBonus)data.Clone();
            DefaultHire = defaultHire;
            BallastBonusViewItems.Clear();
            BallastBonusViewItems.Add(new TimeCharterBallastBonusViewItem { GrossBallastBonus = Data.Lumpsum });
            BrokerageViewItems.Clear();
            foreach (Commission commission in Data.Brokerage.Commissions)
            {
                BrokerageViewItems.Add(new TimeCharterBallastBonusBrokerageViewItem(commission));
            }
        }

        public void ApplyData()
        {
            Data.Brokerage.Commissions.Clear();
            Data.Brokerage.Commissions.AddRange(BrokerageViewItems.Select(item => item.Commission));
            Data.IsNew = false;
        }

        public void ChangeGrossBallastBonus()
        {
            Data.Lumpsum = BallastBonusViewItems.FirstOrDefault()?.GrossBallastBonus;
            ChangeBallastBonus();
        }

        /// <summary>
        /// A brokerage typed on the ballast bonus row stands for the brokerage rows.
        /// </summary>
        public void NoticeBrockerage()
        {
            Data.BrokerageRate = null;
        }

        /// <summary>
        /// Each rate row takes its share of the revenue it is charged on.
        /// </summary>
        public void ChangeBallastBonus()
        {
            var row = BallastBonusViewItems.FirstOrDefault();
            foreach (var item in BrokerageViewItems)
            {
                item.Revenue = item.RevenueType == BallastBonusBrokerageRevenueType.AddressCommission ? row?.AddressCommission : row?.GrossBallastBonus;
            }

            ChangeBrokerageAsFormula();
        }

        /// <summary>
        /// Takes the brokerage rows of the charter party: the commissions its hire carries (the
        /// contract's brokerages) become the rows, each charged on the gross ballast bonus (a lump
        /// sum as an amount, any other as a rate), and the amounts are worked out again.
        /// </summary>
        public void ImportBrokerage()
        {
            if (DefaultHire == null)
                return;

            BrokerageViewItems.Clear();
            foreach (var commission in DefaultHire.Commissions)
            {
                var copy = new Commission
                {
                    Account = commission.Account,
                    AccountId = commission.AccountId,
                    AccountName = commission.AccountName,
                    RateType = commission.RateType,
                    Rate = commission.Rate,
                    Amount = commission.IsLumpSum ? commission.Lumpsum ?? commission.Amount : commission.Amount,
                };
                BrokerageViewItems.Add(new TimeCharterBallastBonusBrokerageViewItem(copy)
                {
                    RevenueType = BallastBonusBrokerageRevenueType.Revenue,
                    RateType = commission.IsLumpSum ? BallastBonusBrokerageRateType.Amount : BallastBonusBrokerageRateType.Rate,
                });
            }
            Data.Brokerage.UseMulti = BrokerageViewItems.Count > 1;
            ChangeBallastBonus();
        }

        public void ChangeUseMulti(TimeCharterBallastBonusBrokerageViewItem item)
        {
            Data.Brokerage.UseMulti = BrokerageViewItems.Any(brokerage => brokerage.UseMulti);
        }

        /// <summary>
        /// A row gives either a rate or an amount: the one its rate type does not use is cleared.
        /// </summary>
        public void ChangeBrokerageRateType(TimeCharterBallastBonusBrokerageViewItem item)
        {
            if (item.RateType == BallastBonusBrokerageRateType.Amount)
            {
                item.Rate = null;
            }
            else
            {
                item.Amount = null;
            }
        }

        /// <summary>
        /// The amount of each rate row is its rate, in percent, of its revenue; the ballast bonus row
        /// shows their sum.
        /// </summary>
        public void ChangeBrokerageAsFormula()
        {
            foreach (var item in BrokerageViewItems.Where(item => item.RateType != BallastBonusBrokerageRateType.Amount))
            {
                item.Amount = item.Revenue * item.Rate / 100;
            }

            var row = BallastBonusViewItems.FirstOrDefault();
            if (row != null)
            {
                row.Brokerage = BrokerageViewItems.Sum(item => item.Amount ?? 0);
            }
        }

        public void AddBrokerage(TimeCharterBallastBonusBrokerageViewItem item)
        {
            BrokerageViewItems.Insert(BrokerageViewItems.IndexOf(item) + 1, new TimeCharterBallastBonusBrokerageViewItem(new Commission()) { RevenueType = item.RevenueType });
        }

        public void DeleteBrokerage(TimeCharterBallastBonusBrokerageViewItem item)
        {
            BrokerageViewItems.Remove(item);
            ChangeBrokerageAsFormula();
        }

        public void ChooseAccount(TimeCharterBallastBonusBrokerageViewItem item, int? accountId, string accountName)
        {
            item.AccountId = accountId;
            item.Account = accountName;
        }

        /// <summary>
        /// Gives every row of the account name the account id chosen for it.
        /// </summary>
        public void AccountDuplicatedDataChanged(string accountName, int[] parentAccountIds, int? accountId)
        {
            foreach (var item in BrokerageViewItems.Where(item => item.Account == accountName))
            {
                item.AccountId = accountId;
            }
        }

        public bool IsExistDuplicatedName(string accountName)
        {
            return BrokerageViewItems.Count(item => item.Account == accountName) > 1;
        }
    }
}
