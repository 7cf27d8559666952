using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.ViewModel.Brokerage
{
    /// <summary>
    /// View model of the brokerage of a voyage or cargo relet: a commission row for each cargo and
    /// each port, some of them split over several accounts.
    /// </summary>
    public class VoyageCargoReletBrokerageVM
    {
        public VoyageCargoReletBrokerageVM(VoyageCargoSection cargoSection, VoyagePortSection portSection)
        {
            VoyageCargoSection = cargoSection;
            VoyagePortSection = portSection;
            foreach (var cargo in cargoSection.Cargos.Where(cargo => cargo != null))
            {
                Items.Add(NewItem(cargo, cargo.CargoName, cargo.Revenue, new Commission { Rate = cargo.Brokerage, RateType = CommissionRateType.Percent }));
                foreach (var portKey in new[] { cargo.LoadingPortKey, cargo.DischargingPortKey }.Concat(cargo.PortBrokerages.Select(item => item.PortSyncId)).Where(key => key != null).Distinct())
                {
                    var stored = cargo.PortBrokerages.Where(item => item.PortSyncId == portKey).ToList();
                    // A copy of each stored brokerage, so that a cancelled window leaves the cargo as it was.
                    foreach (var commission in stored.DefaultIfEmpty(new Commission { PortSyncId = portKey, RateType = CommissionRateType.Percent }))
                    {
                        var item = NewItem(cargo, cargo.CargoName, cargo.Revenue, Copy(commission));
                        item.UseMultiple = item.MultiCommission.IsUsingMultiCommission = stored.Count > 1;
                        item.MultiCommission.IsTopCommission = stored.Count > 1 && commission == stored[0];
                        PortItems.Add(item);
                    }
                }
            }
        }

        public VoyageCargoReletBrokerageVM(CargoReletCargoSection cargoSection, CargoReletPortSection portSection)
        {
            CargoReletCargoSection = cargoSection;
            CargoReletPortSection = portSection;
            foreach (var cargo in cargoSection.Cargos.Where(cargo => cargo != null))
            {
                var freight = cargo.Quantity.GetValueOrDefault() * cargo.HeadCp.Freight.GetValueOrDefault();
                Items.Add(NewItem(cargo, cargo.CargoName, freight, new Commission { Rate = cargo.HeadCp.Brokerage.Rate, RateType = CommissionRateType.Percent }));
            }
        }

        public VoyageCargoSection VoyageCargoSection { get; }

        public VoyagePortSection VoyagePortSection { get; }

        public CargoReletCargoSection CargoReletCargoSection { get; }

        public CargoReletPortSection CargoReletPortSection { get; }

        /// <summary>
        /// The commission rows of the cargoes.
        /// </summary>
        public ObservableCollection<VoyageCargoReletBrokerageViewItem> Items { get; } = new ObservableCollection<VoyageCargoReletBrokerageViewItem>();

        /// <summary>
        /// The commission rows of the ports.
        /// </summary>
        public ObservableCollection<VoyageCargoReletBrokerageViewItem> PortItems { get; } = new ObservableCollection<VoyageCargoReletBrokerageViewItem>();

        /// <summary>
        /// The cargo section with the rows applied: each cargo's brokerage rate is the sum of its
        /// cargo rows' rates, and its port brokerages are its filled port rows.
        /// </summary>
        public VoyageCargoSection ToVoyageCargoSection()
        {
            RateOrAmountChanged(false);
            foreach (var cargo in VoyageCargoSection.Cargos.Where(cargo => cargo != null))
            {
                cargo.Brokerage = SumRate(Items.Where(item => item.Cargo == cargo));
                cargo.PortBrokerages = PortItems.Where(item => item.Cargo == cargo && (item.Account != null || item.Rate != null || item.Amount != null))
                    .Select(item => item.ToCommission()).ToList();
            }
            return VoyageCargoSection;
        }

        public VoyagePortSection ToVoyagePortSection() => VoyagePortSection;

        /// <summary>
        /// The cargo section with each cargo's head charter party brokerage rate the sum of its rows' rates.
        /// </summary>
        public CargoReletCargoSection ToCargoReletCargoSection()
        {
            RateOrAmountChanged(false);
            foreach (var cargo in CargoReletCargoSection.Cargos.Where(cargo => cargo != null))
                cargo.HeadCp.Brokerage.Rate = SumRate(Items.Where(item => item.Cargo == cargo));
            return CargoReletCargoSection;
        }

        public CargoReletPortSection ToCargoReletPortSection() => CargoReletPortSection;

        public void UpdateAccount(VoyageCargoReletBrokerageViewItem item, int? accountId, string accountName)
        {
            item.AccountId = accountId;
            item.Account = accountName;
        }

        /// <summary>
        /// Gives every row of the account name the account id chosen for it.
        /// </summary>
        public void ApplyDuplicatedAccountsId(string accountName, int? accountId, bool applyToAll)
        {
            foreach (var item in AllItems().Where(item => item.Account == accountName))
            {
                item.AccountId = accountId;
            }
        }

        public bool IsExistDuplicatedAccountNames(string accountName)
        {
            return AllItems().Count(item => item.Account == accountName) > 1;
        }

        /// <summary>
        /// Adds a row to the split that the row heads, right under it.
        /// </summary>
        public void AddMultiItems(VoyageCargoReletBrokerageViewItem item)
        {
            var items = Items.Contains(item) ? Items : PortItems;
            var newItem = NewItem(item.Cargo, item.Name, item.Base, new Commission { PortSyncId = item.PortSyncId, RateType = CommissionRateType.Percent });
            newItem.MultiCommission.IsUsingMultiCommission = true;
            items.Insert(items.IndexOf(item) + 1, newItem);
        }

        /// <summary>
        /// Removes a row of a split; the row that heads it stays.
        /// </summary>
        public void RemoveMultiItems(VoyageCargoReletBrokerageViewItem item)
        {
            if (item.MultiCommission.IsUsingMultiCommission && !item.MultiCommission.IsTopCommission)
            {
                Items.Remove(item);
                PortItems.Remove(item);
            }
        }

        public void MultiItemCheckingChanged(VoyageCargoReletBrokerageViewItem item, bool useMultiple)
        {
            item.UseMultiple = useMultiple;
            item.MultiCommission.IsUsingMultiCommission = useMultiple;
            item.MultiCommission.IsTopCommission = useMultiple;
        }

        /// <summary>
        /// A row gives either a rate or an amount: the one its rate type does not use is cleared.
        /// </summary>
        public void RateTypeChanged(VoyageCargoReletBrokerageViewItem item)
        {
            if (item.RateType == CommissionRateType.Amount)
            {
                item.Rate = null;
            }
            else
            {
                item.Amount = null;
            }
            RateOrAmountChanged(false);
        }

        public void CargoRateChanged(VoyageCargoReletBrokerageViewItem item)
        {
            RateOrAmountChanged(false);
        }

        /// <summary>
        /// Works out the rows after a rate or amount is typed: a row given as an amount gets the
        /// rate that amount is of its cargo's freight; any other row gets the amount its rate gives
        /// of the freight.
        /// </summary>
        public void RateOrAmountChanged(bool isPort)
        {
            foreach (var item in AllItems())
            {
                if (item.RateType == CommissionRateType.Amount)
                    item.Rate = item.Amount == null || !(item.Base > 0) ? (double?)null : item.Amount / item.Base * 100;
                else
                    item.Amount = item.Rate == null ? (double?)null : item.Base.GetValueOrDefault() * item.Rate / 100;
            }
        }

        private System.Collections.Generic.IEnumerable<VoyageCargoReletBrokerageViewItem> AllItems() => Items.Concat(PortItems);

        private static VoyageCargoReletBrokerageViewItem NewItem(object cargo, string name, double? freight, Commission commission)
        {
            var item = new VoyageCargoReletBrokerageViewItem(name, commission) { Cargo = cargo, Base = freight };
            item.Amount = item.Amount ?? (item.Rate == null ? (double?)null : freight.GetValueOrDefault() * item.Rate / 100);
            return item;
        }

        private static Commission Copy(Commission commission) => new Commission
        {
            PortSyncId = commission.PortSyncId,
            Account = commission.Account,
            AccountId = commission.AccountId,
            AccountName = commission.AccountName,
            RateType = commission.RateType,
            Rate = commission.Rate,
            Amount = commission.Amount,
            IsLumpSum = commission.IsLumpSum,
            Lumpsum = commission.Lumpsum,
        };

        /// <summary>
        /// The sum of the rows' rates; null when none has a rate.
        /// </summary>
        private static double? SumRate(System.Collections.Generic.IEnumerable<VoyageCargoReletBrokerageViewItem> items) =>
            items.Any(item => item.Rate != null) ? items.Sum(item => item.Rate.GetValueOrDefault()) : (double?)null;
    }
}
