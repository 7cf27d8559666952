using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Types;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Vessel
{
    /// <summary>
    /// Exports vessels of the vessel database to files, one vessel file (its JSON) each, in the
    /// export folder; a vessel the database does not hold is skipped.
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
        /// The ids of the vessels of <paramref name="folder" /> in the vessel database.
        /// </summary>
        public List<int> ExportFolder(Folder folder) => folder == null ? new List<int>() : VesselListVM.ReadStoredVesselIds(folder.Id);

        public Task ExportFromFolder(List<int> vesselIds, string fileExtension) => Export(vesselIds, fileExtension);

        public Task ExportFromAllVesselId(IEnumerable<int> vesselIds, string fileExtension) => Export(vesselIds, fileExtension);

        public int GetTotalVesselCount() => totalVesselCount;

        public int GetExportedVesselCount() => exportedVesselCount;

        public int GetSkippedVesselCount() => skippedVesselCount;

        public int GetDuplicatedVesselCount() => duplicatedVesselCount;

        public bool GetIsExportCanceled() => isExportCanceled;

        public bool GetUserWillCancel() => false;

        public void CancelExport() => isExportCanceled = true;

        /// <summary>
        /// Writes each vessel to "name (id)" with the extension in the export folder; a file that is
        /// there already is a duplicate, handled as the user chooses (skip, keep both, or overwrite).
        /// </summary>
        private Task Export(IEnumerable<int> vesselIds, string fileExtension)
        {
            var ids = vesselIds.ToList();
            totalVesselCount = ids.Count;
            exportedVesselCount = skippedVesselCount = duplicatedVesselCount = 0;
            Directory.CreateDirectory(exportDirectoryPath);

            foreach (var id in ids)
            {
                if (isExportCanceled)
                    break;

                var vessel = VesselListVM.ReadStoredVessel(id);
                if (vessel == null)
                {
                    skippedVesselCount++;
                    continue;
                }

                var name = string.Concat((vessel.Name ?? string.Empty).Split(Path.GetInvalidFileNameChars()));
                var path = Path.Combine(exportDirectoryPath, $"{name} ({id}){fileExtension}");
                if (File.Exists(path))
                {
                    duplicatedVesselCount++;
                    if (!DuplicateVessel)
                    {
                        DuplicatedVesselMSId = id.ToString();
                        DuplicatedVesselName = vessel.Name;
                        VesselDuplicated?.Invoke(this, EventArgs.Empty);
                    }

                    if (DuplicationHandling == DuplicationHandlingType.Skip)
                    {
                        skippedVesselCount++;
                        continue;
                    }

                    for (var n = 2; (DuplicationHandling == DuplicationHandlingType.Rename || DuplicationHandling == DuplicationHandlingType.Revenue) && File.Exists(path); n++)
                        path = Path.Combine(exportDirectoryPath, $"{name} ({id}) {n}{fileExtension}");
                }

                File.WriteAllText(path, Newtonsoft.Json.JsonConvert.SerializeObject(vessel, VesselListVM.VesselFileSettings));
                exportedVesselCount++;
            }

            // The cancel has been seen: the window may close now.
            isExportCanceled = false;
            return Task.CompletedTask;
        }
    }
}
