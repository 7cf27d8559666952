using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.OperationExpense;

namespace Jaldevo.Tramper.ViewModel.Balancing.OperationExpense
{
    /// <summary>
    /// An operation expense as OperationExpenseWindow edits it: its data, its payable and
    /// receivable page groups and its edit lock, loaded from and saved to the store (kind
    /// "OperationExpense", model OperationExpenseData).
    /// </summary>
    public class OperationExpenseVM : INotifyPropertyChanged
    {
        private readonly List<OperationExpensePageGroupVM> payablePageGroups = new List<OperationExpensePageGroupVM>();
        private readonly List<OperationExpensePageGroupVM> receivablePageGroups = new List<OperationExpensePageGroupVM>();
        private OperationExpenseData data = new OperationExpenseData();
        private bool isChanged;

        public event PropertyChangedEventHandler PropertyChanged;

        public event Action<string> ClosingRequestReceived;

        public event EventHandler Unlocked;

        public BalancingLockInfo LockInfo { get; private set; } = new BalancingLockInfo();

        public OperationWorkbookInfo OperationWorkbookInfo => data.OperationWorkbookInfo;

        /// <summary>
        /// The expense's vessel, as its editor shows it.
        /// </summary>
        public VesselData Vessel => data.Vessel;

        /// <summary>
        /// The page groups the payable and receivable lists show.
        /// </summary>
        public List<OperationExpensePageGroupVM> PayablePageGroups => payablePageGroups;

        public List<OperationExpensePageGroupVM> ReceivablePageGroups => receivablePageGroups;

        public OperationExpenseData GetBalancingData() => data;

        public List<OperationExpensePageGroupVM> GetPayablePageGroupList() => payablePageGroups;

        public List<OperationExpensePageGroupVM> GetReceivablePageGroupList() => receivablePageGroups;

        /// <summary>
        /// Reads the operation expense of the id from the store with its pages; a new one for none.
        /// </summary>
        public void Load(int? balancingId, WorkbookOpenType openType)
        {
            data = (balancingId.HasValue ? BalancingRecords.OperationExpenses.Get(balancingId.Value) : null) ?? new OperationExpenseData();
            data.Id = balancingId;
            LockInfo = new BalancingLockInfo { OpenType = openType };
            BuildPageGroups();
            isChanged = false;
            OnPropertyChanged(string.Empty);
        }

        public void SetOperationExpenseData(OperationExpenseData operationExpenseData)
        {
            data = operationExpenseData;
            BuildPageGroups();
            isChanged = true;
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// A payable and a receivable group, each with the stored pages of its side (one empty page where it has none).
        /// </summary>
        private void BuildPageGroups()
        {
            payablePageGroups.Clear();
            receivablePageGroups.Clear();
            payablePageGroups.Add(BuildPageGroup(BalancingAmountType.Payable));
            receivablePageGroups.Add(BuildPageGroup(BalancingAmountType.Receivable));
            CalculateTotals();
        }

        private OperationExpensePageGroupVM BuildPageGroup(BalancingAmountType amountType)
        {
            var group = new OperationExpensePageGroupVM { Name = amountType.ToString(), AmountType = amountType };
            foreach (var page in data.Pages.Where(p => p.AmountType == amountType))
                group.AddPage(OperationExpensePageVM.FromData(page));
            if (group.Pages.Count == 0)
                group.AddTabPageContent();
            group.Changed += () =>
            {
                CalculateTotals();
                isChanged = true;
            };
            return group;
        }

        /// <summary>
        /// The payable and receivable totals, and what was paid and received of them, from the pages.
        /// </summary>
        private void CalculateTotals()
        {
            var payable = payablePageGroups.SelectMany(g => g.Pages).ToList();
            var receivable = receivablePageGroups.SelectMany(g => g.Pages).ToList();
            data.BalancingInfo.PayableTotal = payable.Sum(p => p.TotalAmount);
            data.BalancingInfo.PaidTotal = payable.Sum(p => p.PaidAmount);
            data.BalancingInfo.ReceivableTotal = receivable.Sum(p => p.TotalAmount);
            data.BalancingInfo.ReceivedTotal = receivable.Sum(p => p.PaidAmount);
            data.Summary.TotalAmountVm = data.BalancingInfo.PayableTotal - data.BalancingInfo.ReceivableTotal;
            data.Summary.TotalPaidAmountVm = data.BalancingInfo.PaidTotal - data.BalancingInfo.ReceivedTotal;
            data.Summary.TotalBalanceVm = data.Summary.TotalAmountVm - data.Summary.TotalPaidAmountVm;
            OnPropertyChanged(nameof(OperationExpenseData.BalancingInfo));
        }

        /// <summary>
        /// Whether there are changes not saved yet.
        /// </summary>
        public bool UpdateModelBindings() => isChanged;

        public void Clear()
        {
            payablePageGroups.Clear();
            receivablePageGroups.Clear();
            data = new OperationExpenseData();
        }

        public void CommencedChanged(DateTime? commenced, double? timeZoneOffset)
        {
            data.Commenced = commenced;
            Changed(nameof(OperationExpenseData.Commenced));
        }

        public void CompletedChanged(DateTime? completed, double? timeZoneOffset)
        {
            data.Completed = completed;
            Changed(nameof(OperationExpenseData.Completed));
        }

        public void VesselIdChanged(int? vesselId)
        {
            data.VesselId = vesselId;
            data.Vessel = vesselId is int id ? ViewModel.Vessel.VesselListVM.ReadStoredVessel(id) : null;
            Changed(nameof(OperationExpenseData.Vessel));
        }

        public void VesselIdChanged(string vesselName)
        {
            // The held vessel's name shown again after a pick is not a typed vessel.
            if (vesselName == data.Vessel?.Name)
                return;
            data.VesselId = null;
            data.Vessel = new VesselData { Name = vesselName };
            Changed(nameof(OperationExpenseData.Vessel));
        }

        /// <summary>
        /// Whether the vessel is one typed in, not one of the stored vessels.
        /// </summary>
        public bool HasEditingVessel() => data.Vessel != null && data.VesselId == null;

        public void SaveModifyByVessel(VesselData vessel)
        {
            data.Vessel = vessel;
            Changed(nameof(OperationExpenseData.Vessel));
        }

        public void SaveNewByVessel(VesselData vessel)
        {
            data.Vessel = vessel;
            data.VesselId = vessel?.VesselId;
            Changed(nameof(OperationExpenseData.Vessel));
        }

        public void OnOperationWorkbookInfoChanged(OperationWorkbookInfo workbookInfo)
        {
            data.OperationWorkbookInfo = workbookInfo;
            Changed(nameof(OperationWorkbookInfo));
        }

        /// <summary>
        /// Stores the expense with its pages and totals; a new one goes into the folder given and takes
        /// an id no balancing holds.
        /// </summary>
        public void Save(int? folderId)
        {
            CalculateTotals();
            data.Pages = payablePageGroups.Concat(receivablePageGroups).SelectMany(g => g.Pages).Select(p => p.ToData()).ToList();
            data.Id = BalancingRecords.OperationExpenses.Save(data, data.Id ?? BalancingRecords.NewId(), folderId);
            isChanged = false;
            OnPropertyChanged(string.Empty);
        }

        public void ChangeStatus(BalancingStatus status)
        {
            data.Status = status;
            Changed(nameof(OperationExpenseData.Status));
            if (data.Id.HasValue)
                Save(null);
        }

        /// <summary>
        /// Asks for the edit lock: no other user holds it in the store, so it is given and the expense opens for editing.
        /// </summary>
        public void RequestLock()
        {
            LockInfo = new BalancingLockInfo { OpenType = WorkbookOpenType.Update };
            OnPropertyChanged(nameof(LockInfo));
            Unlocked?.Invoke(this, EventArgs.Empty);
        }

        private void Changed(string propertyName)
        {
            isChanged = true;
            OnPropertyChanged(propertyName);
        }

        private void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
