using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Types;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Vessel
{
    /// <summary>
    /// Exports vessels to files. The vessels are read from the vessel service, which is not part of this
    /// repository, so none can be read: every vessel asked for is counted as skipped.
    /// </summary>
    public class ExportVesselVM : ObservableData
    {
        private int totalVesselCount;
        private int exportedVesselCount;
        private int skippedVesselCount;
        private int duplicatedVesselCount;
        private bool isExportCanceled;

        public event EventHandler VesselDuplicated;

        public string exportDirectoryPath { get; set; }

        public string exportDirectoryName { get; set; }

        public bool isEmptyExportDirectory { get; set; }

        public string DuplicatedVesselMSId { get; private set; }

        public string DuplicatedVesselName { get; private set; }

        public bool DuplicateVessel { get; set; }

        public DuplicationHandlingType DuplicationHandling { get; set; }

        /// <summary>
        /// The vessels of <paramref name="folder" />; the vessel service that lists them is not available, so there are none.
        /// </summary>
        public List<int> ExportFolder(Folder folder) => new List<int>();

        public Task ExportFromFolder(List<int> vesselIds, string fileExtension) => Export(vesselIds);

        public Task ExportFromAllVesselId(IEnumerable<int> vesselIds, string fileExtension) => Export(vesselIds);

        public int GetTotalVesselCount() => totalVesselCount;

        public int GetExportedVesselCount() => exportedVesselCount;

        public int GetSkippedVesselCount() => skippedVesselCount;

        public int GetDuplicatedVesselCount() => duplicatedVesselCount;

        public bool GetIsExportCanceled() => isExportCanceled;

        public bool GetUserWillCancel() => false;

        public void CancelExport() => isExportCanceled = true;

        private Task Export(IEnumerable<int> vesselIds)
        {
            totalVesselCount = vesselIds.Count();
            exportedVesselCount = 0;
            duplicatedVesselCount = 0;
            skippedVesselCount = totalVesselCount;
            return Task.CompletedTask;
        }
    }
}
