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
            AddItems(Items, cargoSection.Cargos.Select(cargo => cargo.CargoName));
            AddItems(PortItems, portSection.Ports.Select(port => port.Port?.Name));
        }

        public VoyageCargoReletBrokerageVM(CargoReletCargoSection cargoSection, CargoReletPortSection portSection)
        {
            CargoReletCargoSection = cargoSection;
            CargoReletPortSection = portSection;
            AddItems(Items, cargoSection.Cargos.Select(cargo => cargo.CargoName));
            AddItems(PortItems, portSection.Ports.Select(port => port.Port?.Name));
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

        public VoyageCargoSection ToVoyageCargoSection() => VoyageCargoSection;

        public VoyagePortSection ToVoyagePortSection() => VoyagePortSection;

        public CargoReletCargoSection ToCargoReletCargoSection() => CargoReletCargoSection;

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
            var newItem = new VoyageCargoReletBrokerageViewItem(item.Name, new Commission());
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
        }

        public void CargoRateChanged(VoyageCargoReletBrokerageViewItem item)
        {
            RateOrAmountChanged(false);
        }

        /// <summary>
        /// The rows hold what was typed; no total is kept beside them.
        /// </summary>
        public void RateOrAmountChanged(bool isPort)
        {
        }

        private System.Collections.Generic.IEnumerable<VoyageCargoReletBrokerageViewItem> AllItems() => Items.Concat(PortItems);

        private static void AddItems(ObservableCollection<VoyageCargoReletBrokerageViewItem> items, System.Collections.Generic.IEnumerable<string> names)
        {
            foreach (string name in names)
            {
                items.Add(new VoyageCargoReletBrokerageViewItem(name, new Commission()));
            }
        }
    }
}
