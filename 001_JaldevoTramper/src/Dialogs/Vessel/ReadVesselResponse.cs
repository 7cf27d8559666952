using System.Collections.Generic;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Cii;
using Jaldevo.Tramper.Types.Vessel;

namespace Jaldevo.Tramper.Dialogs.Vessel
{
    /// <summary>
    /// A vessel as the service answers it: its particulars, performance and CII data.
    /// </summary>
    public class ReadVesselResponse
    {
        public VesselData Vessel { get; set; }

        public VesselCiiData VesselCii { get; set; }

        public List<CiiPeriodItem> CiiPeriodItems { get; set; }

        public VesselPerformanceData VesselPerformance { get; set; }

        public List<VesselPerformedOperationInfo> PerformedOperations { get; set; }

        public VesselData CreateVesselData() => Vessel;

        public VesselCiiData CreateVesselCii() => VesselCii;

        public List<CiiPeriodItem> CreateCiiPeriodItems() => CiiPeriodItems;

        public VesselPerformanceData CreateVesselPerformance() => VesselPerformance;

        public List<VesselPerformedOperationInfo> CreateVesselPerformedOperationInfos() => PerformedOperations;

        /// <summary>
        /// Copies the particulars read into <paramref name="vessel" />.
        /// </summary>
        public void CopyTo(VesselData vessel)
        {
            if (Vessel == null || vessel == null)
                return;

            foreach (var property in typeof(VesselData).GetProperties())
            {
                if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0)
                    property.SetValue(vessel, property.GetValue(Vessel));
            }
        }

        /// <summary>
        /// Merges the vessel read into the vessel given (as <see cref="CopyTo" />).
        /// </summary>
        public void ApplyData(VesselData vessel) => CopyTo(vessel);

        public VesselData VesselData
        {
            get => Vessel;
            set => Vessel = value;
        }
    }
}
