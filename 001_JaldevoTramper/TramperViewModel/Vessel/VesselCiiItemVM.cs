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
        /// Works the record's values out again (CO2, attained and required CII, rating) from its
        /// consumption and distance, for the stored vessel.
        /// </summary>
        public void CalculateValue()
        {
            CiiCalculator.Calculate(Item, VesselListVM.ReadStoredVessel(VesselId));
            OnPropertyChanged(nameof(Item));
        }
    }
}
