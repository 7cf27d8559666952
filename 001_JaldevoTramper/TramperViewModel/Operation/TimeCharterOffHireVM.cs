using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.Tramper.Types;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// View model of the window that edits one off-hire item of a time charter side.
    /// </summary>
    public class TimeCharterOffHireVM : ObservableData
    {
        private bool isTcOut;
        private string startPort;
        private string tcOutPort;
        private double totalAmount;
        private bool isNew;

        public void Initialize(TimeCharterVM timeCharterVM, OperationWorkbook workbook, VesselData vesselData, CharterPartyType charterPartyType,
            OffHireItem offHireItem, bool isReadOnly)
        {
            TimeCharterVM = timeCharterVM;
            Workbook = workbook;
            VesselData = vesselData;
            CharterPartyType = charterPartyType;
            isNew = offHireItem == null;
            Item = offHireItem ?? new OffHireItem { CharterPartyType = charterPartyType };
            IsReadOnly = isReadOnly;
            if (timeCharterVM != null)
                Item.ListBunkers(timeCharterVM.Sheet.UsedBunkerTypes, type => Bunker.TimeCharterBunkerSimulatorVM.GetUnitPrice(timeCharterVM.Sheet, type));
            RecalculateTotalAmount();
            OnPropertyChanged(string.Empty);
        }

        public TimeCharterVM TimeCharterVM { get; private set; }

        public OperationWorkbook Workbook { get; private set; }

        public VesselData VesselData { get; private set; }

        public CharterPartyType CharterPartyType { get; private set; }

        /// <summary>
        /// The off-hire item the window edits.
        /// </summary>
        public OffHireItem Item { get; private set; }

        public bool IsReadOnly { get; private set; }

        public bool CanDelete => !IsReadOnly;

        /// <summary>
        /// A new item of the owner's side is copied to the other side unless the user says not.
        /// </summary>
        public bool IsDefaultCopyToHead() => isNew && CharterPartyType == CharterPartyType.ToOwner;

        public OffHireSailingType Type
        {
            get => Item.Type;
            set
            {
                Item.Type = value;
                OnPropertyChanged();
            }
        }

        public bool IsTcOut { get => isTcOut; set => SetField(ref isTcOut, value); }

        /// <summary>
        /// The name of the port the off-hire began at, as typed.
        /// </summary>
        public string StartPort { get => startPort; set => SetField(ref startPort, value); }

        /// <summary>
        /// The name of the time charter out port the off-hire began at, as typed.
        /// </summary>
        public string TcOutPort { get => tcOutPort; set => SetField(ref tcOutPort, value); }

        public IPort Port
        {
            get => Item.Port;
            set
            {
                Item.Port = value;
                OnPropertyChanged();
            }
        }

        public IPort EndPort
        {
            get => Item.EndPort;
            set
            {
                Item.EndPort = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The hire the off-hire runs over, the bunkers consumed and the other expenses: the rows of
        /// the off-hire item, which it keeps.
        /// </summary>
        public ObservableCollection<OffHireHireItem> Hires => Item?.Hires;

        public ObservableCollection<OffHireBunkerItem> Bunkers => Item?.Bunkers;

        public ObservableCollection<OtherItem> Others => Item?.Others;

        /// <summary>
        /// The other expenses in all.
        /// </summary>
        public double TotalAmount { get => totalAmount; private set => SetField(ref totalAmount, value); }

        /// <summary>
        /// A value of the off-hire was edited: its period, days off hire and the hire it runs over at
        /// the charter party's hire are worked out (<see cref="OffHireItem.ApplyPeriod" />), and the
        /// other expenses' total.
        /// </summary>
        public void RecalculateTotalAmount()
        {
            Item.ApplyPeriod(TimeCharterVM?.Sheet.GetCp(CharterPartyType).Hire);
            TotalAmount = Others.Sum(item => item.Amount ?? 0);
        }

        public void UpdateTotalAmount() => RecalculateTotalAmount();

        /// <summary>
        /// The bunkers are not worked out here, so only the total is worked out again.
        /// </summary>
        public void ApplyBunkerConsumption() => RecalculateTotalAmount();

        /// <summary>
        /// Adds an empty expense after the row given.
        /// </summary>
        public void AddOtherItem(int rowIndex) => Others.Insert(System.Math.Max(0, System.Math.Min(rowIndex + 1, Others.Count)), OtherItem.Default());

        public void DeleteOtherItem(int rowIndex)
        {
            if (rowIndex >= 0 && rowIndex < Others.Count)
            {
                Others.RemoveAt(rowIndex);
                RecalculateTotalAmount();
            }
        }

        /// <summary>
        /// Gives the expense of the row the account chosen (none when it is not an id).
        /// </summary>
        public void ChangeAccount(int rowIndex, object account, string accountName)
        {
            if (rowIndex >= 0 && rowIndex < Others.Count)
                Others[rowIndex].Account = account as int?;
        }

        /// <summary>
        /// The expenses on the base account take the new one.
        /// </summary>
        public void ApplyDupluicatedAccountsId(int? baseAccountId, int? newAccountId, string baseAccountName)
        {
            foreach (var item in Others.Where(item => item.Account == baseAccountId))
                item.Account = newAccountId;
        }

        /// <summary>
        /// No account list is loaded here, so no name is known as a duplicate.
        /// </summary>
        public bool IsExistDuplicatedAccountName(string accountName) => false;
    }
}
