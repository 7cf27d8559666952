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
    /// Imports vessels from files, a folder or a list. The vessels are stored by the vessel service,
    /// which is not part of this repository, so none can be stored: every vessel asked for is counted
    /// as failed.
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

        public Task ClickStartAppVersionCommandAsync(ImportVesselDirectory directory) => Import(directory.FilePaths.Count());

        public Task ClickStartAppVersionCommandAsync(IEnumerable<string> filePaths) => Import(filePaths.Count());

        public Task ClickStartAppVersionCommandAsync(IEnumerable<VesselData> vessels) => Import(vessels.Count());

        public void ClickAbortStartCommand()
        {
            IsCanceled = true;
            IsAbortDone = false;
            IsAbortCancel = false;
        }

        private Task Import(int count)
        {
            TotalCount = count;
            ImportedCount = 0;
            FailededFileCount = 0;
            FailedVesselCount = count;
            return Task.CompletedTask;
        }
    }
}
