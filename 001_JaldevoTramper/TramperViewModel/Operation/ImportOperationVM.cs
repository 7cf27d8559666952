using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Stubs.TramperServer;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// View model of the window that imports operation workbook files (the JSON form the workbook
    /// window writes) from chosen files or a disk folder into a folder of the operation list, and
    /// counts each file's result.
    /// </summary>
    public class ImportOperationVM
    {
        private readonly List<int> successOperationIds = new List<int>();
        private Folder targetFolder;

        /// <summary>
        /// Raised when a workbook to import already exists; the handler sets how to go on.
        /// </summary>
        public event EventHandler OperationDuplicated;

        public IEnumerable<int> SuccessOperationIds => successOperationIds;

        public int SuccessCount { get; private set; }

        public int WarningCount { get; private set; }

        public int ErrorCount { get; private set; }

        public int FailedCount { get; private set; }

        public bool IsExecuting { get; private set; }

        public bool IsCalculating { get; private set; }

        /// <summary>
        /// The file being imported, and the name of the workbook it duplicates.
        /// </summary>
        public string FileName { get; private set; }

        public string PrevFileName { get; private set; }

        public bool IsDuplicateReplaceOrSkip { get; set; }

        public DuplicationHandlingType DuplicationHandling { get; set; }

        /// <summary>
        /// A folder of the operation list is the one the workbooks are imported into; a folder that
        /// names a disk directory (its <see cref="Folder.Desc" />) has its files imported.
        /// </summary>
        public Task ImportOperation(Folder folder)
        {
            if (folder?.Desc != null && Directory.Exists(folder.Desc))
                return ImportOperation(Directory.GetFiles(folder.Desc));

            targetFolder = folder;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Reads each file's workbook and stores it in the folder. A workbook whose name the folder
        /// holds already is a duplicate: the handler of <see cref="OperationDuplicated" /> chooses
        /// to replace it or skip the file (a warning either way), else it is stored beside it.
        /// A file that holds no workbook counts as failed.
        /// </summary>
        public Task ImportOperation(IEnumerable<string> paths)
        {
            IsExecuting = true;
            try
            {
                int? folderId = targetFolder?.Id > 0 ? targetFolder.Id : (int?)null;
                foreach (var path in paths ?? Enumerable.Empty<string>())
                {
                    if (!IsExecuting)
                        break;
                    ImportFile(path, folderId);
                }
            }
            finally
            {
                IsExecuting = false;
            }
            return Task.CompletedTask;
        }

        private void ImportFile(string path, int? folderId)
        {
            FileName = Path.GetFileName(path);
            OperationWorkbook workbook;
            try
            {
                workbook = OperationWorkbookFile.Read(path);
            }
            catch (Exception)
            {
                FailedCount++;
                return;
            }

            workbook.WorkbookName = workbook.WorkbookName ?? Path.GetFileNameWithoutExtension(path);
            workbook.FileName = null;
            workbook.Id = null;
            var duplicate = ServerStore.Records<OperationWorkbook>(WorkbookVM.StoreKind)
                .List(folderId, where: stored => stored.WorkbookName == workbook.WorkbookName).FirstOrDefault();
            if (duplicate != null)
            {
                PrevFileName = duplicate.Value.WorkbookName;
                IsDuplicateReplaceOrSkip = false;
                OperationDuplicated?.Invoke(this, EventArgs.Empty);
                if (IsDuplicateReplaceOrSkip && DuplicationHandling == DuplicationHandlingType.Skip)
                {
                    WarningCount++;
                    return;
                }
                if (IsDuplicateReplaceOrSkip)
                {
                    workbook.Id = duplicate.Id;
                    WarningCount++;
                }
            }

            try
            {
                successOperationIds.Add(WorkbookVM.Store(workbook, workbook.Id, folderId));
                SuccessCount++;
            }
            catch (Exception)
            {
                ErrorCount++;
            }
        }

        public void Cancel()
        {
            IsExecuting = false;
            IsCalculating = false;
        }
    }
}
