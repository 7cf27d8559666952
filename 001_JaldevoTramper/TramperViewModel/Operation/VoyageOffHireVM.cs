using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// View model of the window that edits one off-hire item of a voyage.
    /// </summary>
    public class VoyageOffHireVM : ObservableData
    {
        private VoyageVM voyageVM;

        public void Initialize(VoyageVM voyageVM, OperationWorkbook workbook, VesselData vesselData, OffHireItem offHireItem, bool isReadOnly)
        {
            this.voyageVM = voyageVM;
            Workbook = workbook;
            VesselData = vesselData;
            EditTarget = offHireItem ?? new OffHireItem();
            IsReadOnly = isReadOnly;
            OwnerExpense = PortItems.FirstOrDefault(item => item.Port != null && item.Port == EditTarget.Port) ?? PortItems.FirstOrDefault() ?? new VoyagePortItem();
            if (voyageVM != null)
                EditTarget.ListBunkers(voyageVM.Sheet.UsedBunkerTypes, voyageVM.Sheet.GetBunkerUnitPrice);
            ApplyOffHirePeriod();
            OnPropertyChanged(string.Empty);
        }

        public OperationWorkbook Workbook { get; private set; }

        public VesselData VesselData { get; private set; }

        /// <summary>
        /// The off-hire item the window edits.
        /// </summary>
        public OffHireItem EditTarget { get; private set; }

        public bool IsReadOnly { get; private set; }

        public bool EnableOtherExpenseEdit => !IsReadOnly;

        /// <summary>
        /// The port rows of the voyage the off-hire can be at.
        /// </summary>
        public IEnumerable<VoyagePortItem> PortItems => voyageVM?.Sheet.PortItems ?? Enumerable.Empty<VoyagePortItem>();

        /// <summary>
        /// The port row whose charges the owner's expenses are taken from: the off-hire's port.
        /// </summary>
        public VoyagePortItem OwnerExpense { get; private set; }

        /// <summary>
        /// The hire the off-hire runs over, the bunkers consumed and the other expenses: the rows of
        /// the off-hire item, which it keeps.
        /// </summary>
        public ObservableCollection<OffHireHireItem> Hires => EditTarget?.Hires;

        public ObservableCollection<OffHireBunkerItem> Bunkers => EditTarget?.Bunkers;

        public ObservableCollection<OtherItem> Others => EditTarget?.Others;

        /// <summary>
        /// The off-hire's period was edited: its days, the days off hire at its rate and the hire it
        /// runs over at the voyage's hire are worked out (<see cref="OffHireItem.ApplyPeriod" />).
        /// </summary>
        public void ApplyOffHirePeriod()
        {
            EditTarget.ApplyPeriod(voyageVM?.Sheet.Hire);
            OnPropertyChanged(nameof(EditTarget));
        }

        public void ChangeOffHireRate() => ApplyOffHirePeriod();

        /// <summary>
        /// A port off-hire has no sea leg, so its sea ports are cleared.
        /// </summary>
        public void ChangeSailingType(OffHireSailingType sailingType)
        {
            EditTarget.SailingType = sailingType;
            if (sailingType == OffHireSailingType.Port)
            {
                EditTarget.StartSea = null;
                EditTarget.EndSea = null;
            }
            OnPropertyChanged(nameof(EditTarget));
        }

        /// <summary>
        /// Puts the off-hire at the voyage port of that name; an unknown name changes nothing.
        /// </summary>
        public void SetOffHirePort(string portName)
        {
            var portItem = PortItems.FirstOrDefault(item => item.Name == portName);
            if (portItem == null)
                return;
            EditTarget.Port = portItem.Port;
            OwnerExpense = portItem;
            OnPropertyChanged(nameof(EditTarget));
        }

        /// <summary>
        /// The bunkers are not worked out here, so the period is only shown again.
        /// </summary>
        public void ApplyBunkerConsumption() => ApplyOffHirePeriod();

        /// <summary>
        /// Adds the owner's expenses chosen to the other expenses.
        /// </summary>
        public void ApplyCev(IEnumerable<OtherItem> items)
        {
            foreach (var item in items)
                Others.Add(item);
        }

        /// <summary>
        /// Adds an empty expense after the row given.
        /// </summary>
        public void AddOther(int index) => Others.Insert(System.Math.Max(0, System.Math.Min(index + 1, Others.Count)), OtherItem.Default());

        public void DeleteOther(int index)
        {
            if (index >= 0 && index < Others.Count)
                Others.RemoveAt(index);
        }

        /// <summary>
        /// Gives the expense of the row the account chosen (none when null).
        /// </summary>
        public void CheckVolatileAccount(int index, int? account, bool? isByUserInput)
        {
            if (index >= 0 && index < Others.Count)
                Others[index].Account = account;
        }

        /// <summary>
        /// Gives the expense of the row the renamed account's new id.
        /// </summary>
        public void ApplyAccountsIdToWorkbookItem(int row, string oldAccount, int? newAccount) => CheckVolatileAccount(row, newAccount, null);

        public bool IsValidDuplicateAccounts(string accountName) => voyageVM?.IsExistDuplicatedAccountNames(accountName) ?? false;
    }
}
