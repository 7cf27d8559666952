using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// View model of the window that exports the AR/AP of operations in a period and folders to
    /// an Excel file. The AR/AP data comes from the program's server, which is not rebuilt here:
    /// an export finds nothing to write.
    /// </summary>
    public class ExportOperationArApVM
    {
        private static readonly List<ExportOperationArApVM> desktopViewModels = new List<ExportOperationArApVM>();

        public StatisticsBaseDateType OperationBaseDateType { get; set; } = StatisticsBaseDateType.InOperation;

        public List<int> FolderIds { get; private set; } = new List<int>();

        public DateTime? BaseDateFrom { get; private set; }

        public DateTime? BaseDateTo { get; private set; }

        public bool IsExportWorking { get; private set; }

        public bool IsExportComplete { get; private set; }

        /// <summary>
        /// Whether the file was written without being opened.
        /// </summary>
        public bool IsSavedSilently { get; private set; }

        public static ExportOperationArApVM Create()
        {
            return new ExportOperationArApVM();
        }

        /// <summary>
        /// Keeps the view model among the open export windows of the desktop.
        /// </summary>
        public static void RegisterToDesktop(ExportOperationArApVM viewModel)
        {
            desktopViewModels.Add(viewModel);
        }

        public void UnregisterFromDesktop()
        {
            desktopViewModels.Remove(this);
        }

        public void SetFolders(IEnumerable<int> folderIds)
        {
            FolderIds = folderIds.ToList();
        }

        public void SetBaseDateFrom(DateTime? date)
        {
            BaseDateFrom = date;
        }

        public void SetBaseDateTo(DateTime? date)
        {
            BaseDateTo = date;
        }

        public void SetExportStarted()
        {
            IsExportWorking = true;
            IsExportComplete = false;
        }

        public Task Export(string path)
        {
            IsExportWorking = false;
            IsExportComplete = true;
            return Task.CompletedTask;
        }
    }
}
