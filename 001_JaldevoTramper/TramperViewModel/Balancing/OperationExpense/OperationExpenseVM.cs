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
    /// receivable page groups and its edit lock. The expense server is not rebuilt here.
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

        public OperationWorkbookInfo OperationWorkbookInfo { get; private set; }

        public OperationExpenseData GetBalancingData() => data;

        public List<OperationExpensePageGroupVM> GetPayablePageGroupList() => payablePageGroups;

        public List<OperationExpensePageGroupVM> GetReceivablePageGroupList() => receivablePageGroups;

        public void Load(int? balancingId, WorkbookOpenType openType)
        {
            data = new OperationExpenseData { Id = balancingId };
            LockInfo = new BalancingLockInfo { OpenType = openType };
            isChanged = false;
            OnPropertyChanged(string.Empty);
        }

        public void SetOperationExpenseData(OperationExpenseData operationExpenseData)
        {
            data = operationExpenseData;
            isChanged = true;
            OnPropertyChanged(string.Empty);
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
            if (vesselId == null)
                data.Vessel = null;
            Changed(nameof(OperationExpenseData.Vessel));
        }

        public void VesselIdChanged(string vesselName)
        {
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
            OperationWorkbookInfo = workbookInfo;
            Changed(nameof(OperationWorkbookInfo));
        }

        public void Save(int? folderId)
        {
            isChanged = false;
        }

        public void ChangeStatus(BalancingStatus status)
        {
            data.Status = status;
            Changed(nameof(OperationExpenseData.Status));
        }

        public void RequestLock()
        {
        }

        private void Changed(string propertyName)
        {
            isChanged = true;
            OnPropertyChanged(propertyName);
        }

        private void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
