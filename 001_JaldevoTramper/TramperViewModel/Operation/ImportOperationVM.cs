using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// View model of the window that imports operation workbooks from files or a folder. The
    /// import service that reads and stores the workbooks is not rebuilt here: every file given
    /// counts as failed.
    /// </summary>
    public class ImportOperationVM
    {
        private readonly List<int> successOperationIds = new List<int>();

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

        public Task ImportOperation(Folder folder)
        {
            return Task.CompletedTask;
        }

        public Task ImportOperation(IEnumerable<string> paths)
        {
            FailedCount += paths.Count();
            return Task.CompletedTask;
        }

        public void Cancel()
        {
            IsExecuting = false;
            IsCalculating = false;
        }
    }
}
