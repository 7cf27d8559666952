/*
 * Holds a vessel with its performed operations and builds a new voyage summary for whichever
 * operation is selected. Changes are announced through VoyageSummaryChanged.
 */
using System;
using System.Collections.Generic;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Vessel;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// The operations that a vessel has performed, and the voyage summary of the selected one.
    /// </summary>
    public class VoyageSummaryListVM : ObservableData
    {
        private VoyageSummaryVM voyageSummary;

        public VoyageSummaryListVM(VesselData vessel, IEnumerable<VesselPerformedOperationInfo> operations)
        {
            Vessel = vessel;
            // The operations are copied into a new list, so later changes to the source do not
            // show here; null gives an empty list.
            Operations = new List<VesselPerformedOperationInfo>(operations ?? new VesselPerformedOperationInfo[0]);
        }

        public event Action<VoyageSummaryVM> VoyageSummaryChanged;

        public VesselData Vessel { get; }

        public List<VesselPerformedOperationInfo> Operations { get; }

        public VoyageSummaryVM VoyageSummary
        {
            get => voyageSummary;
            private set
            {
                // Handlers run only when SetField reports a change, and they receive null after
                // Clear.
                if (SetField(ref voyageSummary, value))
                {
                    VoyageSummaryChanged?.Invoke(value);
                }
            }
        }

        public void SetSelectedOperation(VesselPerformedOperationInfo operation)
        {
            // Always builds a fresh summary, even for the operation already selected.
            VoyageSummary = new VoyageSummaryVM(Vessel, operation);
        }

        public void Clear()
        {
            VoyageSummary = null;
        }
    }
}
