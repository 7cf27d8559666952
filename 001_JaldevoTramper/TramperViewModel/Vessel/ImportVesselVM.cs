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
    /// Imports vessels from vessel files (as the vessel export writes them), a folder of them or a
    /// list into the chosen folder of the vessel database. A file that cannot be read is copied to
    /// the failed folder; a vessel with the IMO number (or name) of a stored one is a duplicate,
    /// handled as the user chooses.
    /// </summary>
    public class ImportVesselVM : ObservableData
    {
        public event EventHandler VesselDuplicated;

        public string FailedFolderPath { get; set; }

        public Folder Folder { get; set; }

        public bool IsEmptyFolder { get; set; }

        public int TotalCount { get; private set; }

        public int ImportedCount { get; private set; }

        public int FailededFileCount { get; private set; }

        public int FailedVesselCount { get; private set; }

        public bool IsCanceled { get; private set; }

        /// <summary>
        /// True while an import runs and can still be stopped.
        /// </summary>
        public bool IsAbortDone { get; private set; }

        public bool IsAbortCancel { get; private set; }

        /// <summary>
        /// The name of the vessel that is already stored, and the name it would be stored under.
        /// </summary>
        public string DuplicatedVessel { get; private set; }

        public string DuplicatedVesselId { get; private set; }

        public bool DoDuplicatedVesselWindowSelected { get; set; }

        public DuplicationHandlingType DuplicationHandlingType { get; set; }

        public ImportVesselDirectory CreateImportDirectory(string folderPath) => new ImportVesselDirectory(folderPath);

        public Task ClickStartAppVersionCommandAsync(ImportVesselDirectory directory) => ClickStartAppVersionCommandAsync(directory.FilePaths);

        public Task ClickStartAppVersionCommandAsync(IEnumerable<string> filePaths)
        {
            var vessels = new List<VesselData>();
            var failedFiles = 0;
            foreach (var filePath in filePaths)
            {
                try
                {
                    var text = File.ReadAllText(filePath).TrimStart();
                    vessels.AddRange(text.StartsWith("[")
                        ? Newtonsoft.Json.JsonConvert.DeserializeObject<List<VesselData>>(text, VesselListVM.VesselFileSettings)
                        : new List<VesselData> { Newtonsoft.Json.JsonConvert.DeserializeObject<VesselData>(text, VesselListVM.VesselFileSettings) });
                }
                catch (Exception)
                {
                    failedFiles++;
                    if (!string.IsNullOrEmpty(FailedFolderPath))
                    {
                        Directory.CreateDirectory(FailedFolderPath);
                        File.Copy(filePath, Path.Combine(FailedFolderPath, Path.GetFileName(filePath)), true);
                    }
                }
            }

            Import(vessels.Where(v => v != null).ToList());
            FailededFileCount = failedFiles;
            return Task.CompletedTask;
        }

        public Task ClickStartAppVersionCommandAsync(IEnumerable<VesselData> vessels)
        {
            Import(vessels.ToList());
            return Task.CompletedTask;
        }

        public void ClickAbortStartCommand()
        {
            IsCanceled = true;
            IsAbortDone = false;
            IsAbortCancel = false;
        }

        private void Import(List<VesselData> vessels)
        {
            TotalCount = vessels.Count;
            ImportedCount = FailededFileCount = FailedVesselCount = 0;
            IsCanceled = false;
            IsAbortDone = true;
            var stored = VesselListVM.ReadStoredVessels();

            foreach (var vessel in vessels)
            {
                if (IsCanceled)
                    break;

                var duplicate = stored.FirstOrDefault(v => string.IsNullOrEmpty(vessel.ImoNo) ? v.Name == vessel.Name : v.ImoNo == vessel.ImoNo);
                int? id = null;
                if (duplicate != null)
                {
                    if (!DoDuplicatedVesselWindowSelected)
                    {
                        DuplicatedVessel = duplicate.Name;
                        DuplicatedVesselId = duplicate.VesselId?.ToString();
                        VesselDuplicated?.Invoke(this, EventArgs.Empty);
                    }

                    if (DuplicationHandlingType == DuplicationHandlingType.Skip || DuplicationHandlingType == DuplicationHandlingType.None)
                    {
                        FailedVesselCount++;
                        continue;
                    }

                    if (DuplicationHandlingType != DuplicationHandlingType.Rename && DuplicationHandlingType != DuplicationHandlingType.Revenue)
                        id = duplicate.VesselId;
                }

                // A vessel from a file is new to this database unless it replaces the duplicate.
                vessel.VesselId = id;
                VesselListVM.StoreVessel(vessel, id == null ? Folder?.Id : null);
                stored.Add(vessel);
                ImportedCount++;
            }

            IsAbortDone = false;
        }
    }
}
