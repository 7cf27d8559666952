using System.IO;
using System.Linq;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Windows.Estimation;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// The comparison update and the named backup of the operation workbook window.
    /// </summary>
    public partial class WorkbookWindow
    {
        /// <summary>
        /// Prints again the comparison opened for the workbook; with none open, sheets are chosen
        /// for a new one.
        /// </summary>
        private void UpdateRelatedWorkbook()
        {
            var key = EditComparison.Find(viewModel);
            if (key == null)
            {
                OpenComparison();
                return;
            }

            key.Workbook.Report.CreateDocument();
            Print(key.Workbook.Report, 11.69 * ScreenDpi);
        }

        /// <summary>
        /// Writes the workbook's sheets, with their sheet list, to a backup file of the name in the
        /// backup folder (characters a file name cannot hold become underscores).
        /// </summary>
        private void BackupWorkbook(string name)
        {
            var contents = new OpdContents();
            foreach (var sheet in viewModel.Sheets)
            {
                contents.Workbook.SheetInfos.Add(new SheetInfo { SheetId = sheet.SheetId, Name = sheet.Name });
                contents.Items.Add(sheet.Sheet);
            }

            var fileName = new string(name.Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c).ToArray()) + ".opd";
            Directory.CreateDirectory(WorkbookBackup.BackupFolder);
            OpdHelper.SaveContents(Path.Combine(WorkbookBackup.BackupFolder, fileName), contents);
        }
    }
}
