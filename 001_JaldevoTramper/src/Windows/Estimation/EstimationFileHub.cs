using System.IO;
using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Estimation;
using Microsoft.Win32;
using TramperFileHub.Esd5.Archive;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class EstimationFileHub
    {
        /// <summary>
        /// Asks for a workbook file, starting in the folder, and opens its sheets in a new workbook
        /// window; the file's folder becomes the last folder used. Nothing opens when no file is
        /// chosen.
        /// </summary>
        public static void OpenFile(string directory)
        {
            var dialog = new OpenFileDialog { InitialDirectory = directory, Filter = "Workbook (*.esd5)|*.esd5" };
            if (dialog.ShowDialog() != true)
                return;

            AppEnvironment.LastDirectoryPath = Path.GetDirectoryName(dialog.FileName);

            var viewModel = new WorkbookVM { FileName = dialog.FileName };
            foreach (ISheet sheet in Esd5ArchiveWriter.LoadContents(dialog.FileName).Sheets)
                viewModel.duplicateSheet(sheet, true, false);
            viewModel.IsModified = false;

            new WorkbookWindow(viewModel, new WindowPosition(Application.Current.MainWindow, WindowStartupLocation.CenterScreen)).Show();
        }
    }
}
