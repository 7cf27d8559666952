using System;
using System.Collections.Generic;
using Jaldevo.Tramper.Types.Cii;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Vessel
{
    /// <summary>
    /// A CII record being edited, entered by hand or taken from the operations, whole or split at a time.
    /// </summary>
    public class VesselCiiItemVM : ObservableData
    {
        private bool isManualInput;
        private bool isSplitMove;
        private DateTime splitTime;

        public VesselCiiItemVM(VesselCiiRecordItem item, List<OperationCiiPeriodItem> periodItems, int vesselId)
        {
            Item = item;
            PeriodItems = periodItems;
            VesselId = vesselId;
        }

        public VesselCiiRecordItem Item { get; }

        public List<OperationCiiPeriodItem> PeriodItems { get; }

        public int VesselId { get; }

        public bool IsManualInput { get => isManualInput; set => SetField(ref isManualInput, value); }

        public bool IsSplitMove { get => isSplitMove; set => SetField(ref isSplitMove, value); }

        public DateTime SplitTime { get => splitTime; set => SetField(ref splitTime, value); }

        /// <summary>
        /// Works the record's values out again. The CII calculation rules are not in the repository, so the values stay as they are.
        /// </summary>
        public void CalculateValue()
        {
            OnPropertyChanged(nameof(Item));
        }
    }
}
