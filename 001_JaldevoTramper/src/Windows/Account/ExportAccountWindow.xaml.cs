/*
 * Runs a one-shot account export in its own window. When the window loads it asks for a save path
 * through a file dialog and closes at once if no path comes back. Its Shown handler then awaits
 * the view model's Excel generation with the stored path and translation type, reports the outcome
 * and closes. The path field set during loading is what the export reads, so loading must finish
 * before the Shown handler runs. Closing while the view model is busy or exporting cancels the
 * export and keeps the window open instead.
 */
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Common;
using Jaldevo.Tramper.Services.MessageBox;
using Jaldevo.Tramper.ViewModel.Account;
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Windows.Account
{
    using Jaldevo.Core.Extensions;
    using Jaldevo.Tramper.Types;
    using System.ComponentModel;

    public partial class ExportAccountWindow : BaseWindow
    {
        private readonly AccountTranslationType translationType;
        /// <summary>
        /// Set by the Loaded handler; null when the dialog was cancelled or returned a blank name.
        /// </summary>
        private string exportPath;

        private ExportAccountVM ViewModel => (ExportAccountVM)DataContext;

        public ExportAccountWindow(WindowPosition windowPosition, AccountTranslationType translationType)
        {
            InitializeComponent();
            InitWindow(windowPosition, this);
            this.translationType = translationType;
        }

        private void WExportAccount_Loaded(object sender, RoutedEventArgs e)
        {
            // Assigns and tests the path in one expression, so a blank or null result closes the
            // window before an export is attempted.
            if ((exportPath = GetExportPath()).IsBlank())
            {
                Close();
            }
        }

        private string GetExportPath()
        {
            var dialog = new System.Windows.Forms.SaveFileDialog();
            dialog.Filter = Tramper.Fields.WorkbookFilter;
            // The resource text is trimmed of surrounding double quotes before it is used as the
            // dialog title.
            dialog.Title = Tramper.Fields.AccountExportFileName.Trim('"');
            dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (!dialog.FileName.IsBlank())
                {
                    return dialog.FileName;
                }

                // Pressing OK with a blank name shows a notice and then falls through to return
                // null.
                SyncServices.Instance.MessageService.ShowInfo(this, Tramper.Messages.FileNameRequired);
            }

            return null;
        }

        private async void WExportAccount_Shown(object sender, EventArgs e)
        {
            await Export();
            // If the view model still reports busy or exporting here, the Closing handler cancels
            // this close.
            Close();
        }

        private async Task Export()
        {
            await ViewModel.GenerateAccountExcel(exportPath, translationType);
            ShowResultMessage(exportPath);
        }

        private void ShowResultMessage(string path)
        {
            // The first notice is always shown, with success or failure text; the path notice
            // follows only on success.
            var message = GetResultMessage();
            SyncServices.Instance.MessageService.ShowInfo(this, message);

            if (ViewModel.IsExported)
            {
                var caption = Tramper.Titles.AccountExportResult;
                // Builds the body from the completion text, a path label and the quoted path.
                var body = Tramper.Messages.AccountExportComplete.Join(Tramper.LabelPath, path.Quote());

                SyncServices.Instance.MessageService.ShowInfo(caption, body);
            }
        }

        private string GetResultMessage()
        {
            if (ViewModel.IsExported)
            {
                 return Tramper.Messages.Notification2;
            }

            return Tramper.Messages.Notification3;
        }

        private void WExportAccount_Closing(object sender, CancelEventArgs e)
        {
            // Closing mid-export requests cancellation and vetoes the close, leaving the window
            // open.
            if (ViewModel.IsBusy || ViewModel.IsExporting)
            {
                ViewModel.CancelExport();
                e.Cancel = true;
            }
        }

        private void WExportAccount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                Close();
            }
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
