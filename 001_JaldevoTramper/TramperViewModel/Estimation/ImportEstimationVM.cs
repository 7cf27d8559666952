using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// View model of the window that imports estimation workbooks from files or a folder into a
    /// folder. The workbooks are uploaded to the program's server, which is not rebuilt here: every
    /// file chosen counts as failed.
    /// </summary>
    public class ImportEstimationVM
    {
        private readonly List<int> successEstimationIds = new List<int>();

        /// <summary>
        /// Raised when a workbook to import already exists; the handler sets how to go on.
        /// </summary>
        public event EventHandler EstimationDuplicated;

        public IEnumerable<int> SuccessEstimationIds => successEstimationIds;

        public Folder WorkbookFolder { get; set; }

        public int AllFileCount { get; private set; }

        public int SuccessFileCount { get; private set; }

        public int ExcessFileCount { get; private set; }

        public int FailedFileCount { get; private set; }

        public bool UploadWaiting { get; private set; }

        public bool Uploading { get; private set; }

        public bool UseDuplicatedSetting { get; set; }

        public DuplicationHandlingType DuplicationHandlingType { get; set; }

        public DirectoryInfo GetImportDirectory(string folderPath)
        {
            return new DirectoryInfo(folderPath);
        }

        public Task UploadTask(DirectoryInfo directory, bool includeSubfolders)
        {
            var option = includeSubfolders ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
            return TimeoutAndReporting(directory.GetFiles("*.xlsx", option).Select(file => file.FullName));
        }

        public Task TimeoutAndReporting(IEnumerable<string> paths)
        {
            var count = paths.Count();
            AllFileCount += count;
            FailedFileCount += count;
            return Task.CompletedTask;
        }

        public void CancelUpload()
        {
            UploadWaiting = false;
            Uploading = false;
        }
    }
}
