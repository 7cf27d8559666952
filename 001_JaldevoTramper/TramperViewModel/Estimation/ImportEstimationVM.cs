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
    /// folder: each workbook file the program writes becomes a workbook of the store in the folder;
    /// a file it cannot read (such as a spreadsheet) counts as failed.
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
            return TimeoutAndReporting(directory.GetFiles("*.xlsx", option).Concat(directory.GetFiles("*.esd5", option)).Select(file => file.FullName));
        }

        public Task TimeoutAndReporting(IEnumerable<string> paths)
        {
            foreach (var path in paths.ToList())
            {
                AllFileCount++;
                try
                {
                    var sheets = Jaldevo.Tramper.Types.Esd5Contents.Load(path).Sheets.ToList();
                    if (sheets.Count == 0)
                    {
                        FailedFileCount++;
                        continue;
                    }
                    successEstimationIds.Add(WorkbookVM.CreateNew(WorkbookFolder?.Id, null, Path.GetFileNameWithoutExtension(path), sheets));
                    SuccessFileCount++;
                }
                catch (Exception exception) when (exception is IOException || exception is Newtonsoft.Json.JsonException || exception is UnauthorizedAccessException)
                {
                    FailedFileCount++;
                }
            }
            return Task.CompletedTask;
        }

        public void CancelUpload()
        {
            UploadWaiting = false;
            Uploading = false;
        }
    }
}
