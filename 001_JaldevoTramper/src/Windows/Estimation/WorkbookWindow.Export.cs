using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel;
using Microsoft.Win32;
using TramperFileHub.Esd5.Archive;

namespace Jaldevo.Tramper.Windows.Estimation
{
    public partial class WorkbookWindow
    {
        private const string WorkbookFileFilter = "Workbook (*.esd5)|*.esd5";

        /// <summary>
        /// Writes the workbook's sheets, or only the current sheet, to a workbook file the user
        /// names; the name given is the file name offered. The file is read back by
        /// <see cref="RestoreWorkbook" />.
        /// </summary>
        private void Export(string fileName, bool currentSheetOnly)
        {
            var dialog = new SaveFileDialog { FileName = fileName, Filter = WorkbookFileFilter, OverwritePrompt = true };
            if (dialog.ShowDialog(this) != true)
                return;

            IEnumerable<ISheetVM> sheets = currentSheetOnly ? new[] { viewModel.CurrentSheet } : viewModel.SheetVMs.AsEnumerable();
            WriteWorkbookFile(dialog.FileName, sheets);
        }

        /// <summary>
        /// Writes the sheets to the workbook file at the path.
        /// </summary>
        private static void WriteWorkbookFile(string path, IEnumerable<ISheetVM> sheets)
        {
            var contents = new Esd5Contents();
            contents.Items.AddRange(sheets.Where(sheet => sheet?.Sheet != null).Select(sheet => (object)sheet.Sheet));
            Esd5ArchiveWriter.SaveContents(path, contents);
        }
    }
}
