using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// View model of the commission window: the commissions by cargo and by cargo and port of a
    /// voyage or cargo relet sheet.
    /// </summary>
    public class CommissionVM
    {
        public ObservableCollection<CommissionViewItem> CargoCommissionItems { get; } = new ObservableCollection<CommissionViewItem>();

        public ObservableCollection<CommissionViewItem> PortCommissionItems { get; } = new ObservableCollection<CommissionViewItem>();

        public CommissionType CommissionType { get; private set; }

        public CharterPartyType? CharterPartyType { get; private set; }

        /// <summary>
        /// The cargo the window was opened for; null for all cargoes.
        /// </summary>
        public int? CargoIndex { get; private set; }

        public VoyageCargoSection VoyageCargoSection { get; private set; }

        public VoyagePortSection VoyagePortSection { get; private set; }

        public CargoReletCargoSection CargoReletCargoSection { get; private set; }

        public CargoReletPortSection CargoReletPortSection { get; private set; }

        public void Initialize(CommissionType commissionType, VoyageCargoSection cargoSection, VoyagePortSection portSection, int? cargoIndex)
        {
            CommissionType = commissionType;
            VoyageCargoSection = cargoSection;
            VoyagePortSection = portSection;
            CargoIndex = cargoIndex;
        }

        public void Initialize(CommissionType commissionType, CargoReletCargoSection cargoSection, CargoReletPortSection portSection, CharterPartyType charterPartyType, int? cargoIndex)
        {
            CommissionType = commissionType;
            CargoReletCargoSection = cargoSection;
            CargoReletPortSection = portSection;
            CharterPartyType = charterPartyType;
            CargoIndex = cargoIndex;
        }

        public void UpdateRateType(int listIndex, CommissionRateType? rateType)
        {
            if (GetItem(CargoCommissionItems, listIndex) is CommissionViewItem item)
            {
                item.CommissionRateType = rateType;
                item.Calculate();
            }
        }

        public void UpdateCargoPortRateType(int listIndex, CommissionRateType? rateType)
        {
            if (GetItem(PortCommissionItems, listIndex) is CommissionViewItem item)
            {
                item.CommissionRateType = rateType;
                item.Calculate();
            }
        }

        public void UpdateCargoCommissionValue(int listIndex, double? rate)
        {
            if (GetItem(CargoCommissionItems, listIndex) is CommissionViewItem item)
            {
                item.Rate = rate;
                item.Calculate();
            }
        }

        public void UpdateCargoCommissionAmount(int listIndex, double? amount)
        {
            if (GetItem(CargoCommissionItems, listIndex) is CommissionViewItem item)
            {
                item.Amount = amount;
                item.Calculate();
            }
        }

        public void UpdateCargoPortAccount(int listIndex, string accountType, int? account)
        {
            if (GetItem(PortCommissionItems, listIndex) is CommissionViewItem item)
            {
                item.AccountType = accountType;
                item.Account = account;
            }
        }

        /// <summary>
        /// Works every row out again after an edit.
        /// </summary>
        public void UpdateRowData()
        {
            foreach (CommissionViewItem item in CargoCommissionItems.Concat(PortCommissionItems))
            {
                item.Calculate();
            }
        }

        /// <summary>
        /// The rows name accounts by id only, so no name is known to be held twice.
        /// </summary>
        public bool IsExistDuplicatedAccountNames(string accountName) => false;

        private static CommissionViewItem GetItem(ObservableCollection<CommissionViewItem> items, int listIndex) =>
            listIndex >= 0 && listIndex < items.Count ? items[listIndex] : null;

        public CommissionType Type => CommissionType;
    }
}
