/*
 * Runs a dialog that lets the user pick an XML file, has the view model import accounts from it
 * with the translation type given at construction, and then reports the counts. The view model is
 * read from DataContext and receives the target folder in the constructor. Import ends the dialog
 * by setting DialogResult: false when no file is picked, true after the import. Closing is refused
 * while the view model has no result, unless it marks a manual close.
 */
using DevExpress.Xpf.Core;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel.Account;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Windows;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Jaldevo.App;
using Jaldevo.Tramper.Helpers;
using System.ComponentModel;
using Jaldevo.Tramper.Types.Account;

namespace Jaldevo.Tramper.Windows.Account
{
    /// <summary>
    /// ImportAccountWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ImportAccountWindow : BaseWindow
    {
        /// <summary>
        /// Casts DataContext on every access, so it throws if DataContext holds another type.
        /// </summary>
        private ImportAccountVM ViewModel
            => (ImportAccountVM)DataContext;

        private readonly AccountTranslationType translationType;
        public ImportAccountWindow(WindowPosition windowPosition, AccountTranslationType translationType, Folder folder)
        {
            InitializeComponent();

            this.translationType = translationType;

            this.WindowRestorePosition(windowPosition);

            // DataContext must already hold an ImportAccountVM at this point.
            ViewModel.SetImportFolder(folder);
        }

        private async void WImportAccount_Loaded(object sender, RoutedEventArgs e)
        {
            await Task.Delay(100);

            WindowHelper.HideCloseButton(this);
        }

        private async Task Import()
        {
            string path = GetImportFilePath();

            // A cancelled dialog or an empty file name both arrive here; setting DialogResult to
            // false ends a window shown with ShowDialog without importing.
            if (path == null)
            {
                DialogResult = false;
                return;
            }

            await ViewModel.Import(path, translationType);

            ShowResultMessage(path);

            DialogResult = true;
        }

        private string GetImportFilePath()
        {
            var openDlg = new System.Windows.Forms.OpenFileDialog();
            openDlg.Title = "Select a XML file to import.";
            openDlg.DefaultExt = ".xml".Trim('"');
            openDlg.Filter = "XML Document (*.xml)|*.xml";

            if (openDlg.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return null;

            if (string.IsNullOrEmpty(openDlg.FileName))
            {
                MessageHelper.ShowInfo(this, "Please select a file to import.");
                return null;
            }

            return openDlg.FileName;
        }

        private void ShowResultMessage(string path)
        {
            string message = GetResultMessage();

            MessageHelper.ShowInfo(this, message);

            // On any failure, Explorer opens with the imported file selected; "/select" and the
            // path are joined with a comma into one argument.
            if (ViewModel.FailCount > 0)
                Process.Start("explorer.exe", string.Join(",", "/select", Path.Combine(path)));
        }

        private string GetResultMessage()
        {
            // Checks run from failures downward, so the first nonzero count picks the format; e.g.
            // 3 imported, 1 updated, 0 skipped, 0 failed gives "3 imported, 1 updated.".
            if (ViewModel.FailCount > 0)
                return string.Format("{0} imported, {1} updated, {2} skipped, {3} failed.", ViewModel.SuccessCount, ViewModel.UpdateCount, ViewModel.SkipCount, ViewModel.FailCount);

            if (ViewModel.SkipCount > 0)
                return string.Format("{0} imported, {1} updated, {2} skipped.", ViewModel.SuccessCount, ViewModel.UpdateCount, ViewModel.SkipCount);

            if (ViewModel.UpdateCount > 0)
                return string.Format("{0} imported, {1} updated.", ViewModel.SuccessCount, ViewModel.UpdateCount);

            if (ViewModel.SuccessCount > 0)
                return ResourceHelper.GetString("ImportAccountSucceeded");

            return ResourceHelper.GetString("ImportAccountNothing");
        }

        private void WImportAccount_Closing(object sender, CancelEventArgs e)
        {
            // Unless the view model marks a manual close, the window stays open while HasResult is
            // false; ViewModel.Close still runs, even when the close is cancelled.
            if (ViewModel.IsManualClose != true)
            {
                if (!ViewModel.HasResult())
                {
                    e.Cancel = true;
                }
            }

            ViewModel.Close();
        }

        private void WImportAccount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                // Goes through Close, so the Closing handler can still cancel it.
                Close();
            }
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
