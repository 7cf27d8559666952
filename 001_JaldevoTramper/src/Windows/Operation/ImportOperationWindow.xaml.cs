/*
 * Runs an operation import through the ImportOperationVM held as DataContext, choosing the source
 * when the window loads: paths passed in, a multi-select file dialog, or a folder picker. Each
 * route awaits the view model's import, shows a summary built from its success, warning, error and
 * failed counts, and sets DialogResult to true. A cancelled picker sets DialogResult to false
 * instead. Closing while an import is executing or calculating asks the view model to cancel and
 * keeps the window open, and a duplicate-workbook event is answered by a dialog whose choice is
 * written back to the view model.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Jaldevo.App.Data;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Windows.Operation;

public partial class ImportOperationWindow : BaseWindow
{
    #region Field
    private readonly ImportMode importMode;
    private readonly List<string> filePaths;
    #endregion

    #region Properties
    /// <summary>
    /// When Selected.FileSystem is false this is an empty string, so the pickers get an empty
    /// initial directory.
    /// </summary>
    private string DefaultFolderPath => Selected.FileSystem
        ? FileHubPath.GetFileHubPath("Filehub.Default.Balancing")
        : @"";

    /// <summary>
    /// Follows the same rule as DefaultFolderPath, so with Selected.FileSystem false the failed
    /// folder is empty and is never opened.
    /// </summary>
    private string FailedFolderPath => Selected.FileSystem
        ? FileHubPath.GetFileHubPath("Filehub.Failed.Balancing")
        : @"";

    private ImportOperationVM ViewModel => (ImportOperationVM)DataContext;

    /// <summary>
    /// Exposes the view model's successful ids.
    /// </summary>
    public IEnumerable<int> ImportOperationIds => ViewModel.SuccessOperationIds;
    #endregion

    #region Constructor

    public ImportOperationWindow(WindowPosition windowPosition, Folder folder, ImportMode importMode)
        : this(windowPosition, importMode)
    {
        ViewModel.ImportOperation(folder);
    }

    /// <summary>
    /// Chains to the folder constructor in Workbook mode, so the folder import is started before
    /// the paths are queued for the Loaded handler.
    /// </summary>
    public ImportOperationWindow(WindowPosition windowPosition, Folder folder, IEnumerable<string> paths)
        : this(windowPosition, folder, ImportMode.Workbook)
    {
        filePaths.AddRange(paths);
    }
    #endregion

    #region Event

    #region Window

    /// <summary>
    /// Explicit paths take priority over importMode: any queued path skips both pickers.
    /// </summary>
    private async void WImportOperation_Loaded(object sender, RoutedEventArgs e)
    {
        if (filePaths.Count > 0)
        {
            await ImportFromFilePaths(filePaths);
        }
        else if (importMode == ImportMode.Workbook)
        {
            await ImportFromFiles();
        }
        else
        {
            await ImportFromFolder();
        }
    }

    private async Task ImportFromFolder()
    {
        var folderPath = GetImportFolderPath();
        // A cancelled folder dialog yields null, which GetImportFolderPath turns into an empty
        // string, and that closes the window with a false result.
        if (string.IsNullOrEmpty(folderPath))
        {
            DialogResult = false;
            return;
        }

        var folder = ImportOperationDirectory.Create(ViewModel, folderPath);
        await ViewModel.ImportOperation(folder);
        ShowResultMessage(FailedFolderPath);
        DialogResult = true;
    }

    private string GetImportFolderPath() => FolderDialog.SelectFolder("Select Folder", DefaultFolderPath) ?? string.Empty;

    private async Task ImportFromFiles()
    {
        var paths = GetImportFilePaths();
        if (paths == null)
        {
            DialogResult = false;
            return;
        }

        await ViewModel.ImportOperation(paths);
        ShowResultMessage(FailedFolderPath);
        DialogResult = true;
    }

    private IEnumerable<string>? GetImportFilePaths()
    {
        var dialog = new System.Windows.Forms.OpenFileDialog()
        {
            InitialDirectory = DefaultFolderPath,
            Filter = GetFileDialogFilter(),
            Multiselect = true,
        };
        // Returns null both when the dialog is cancelled and when it reports no selected files, so
        // ImportFromFiles treats both as a cancel.
        return (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            ? dialog.FileNames.Count() > 0
                ? dialog.FileNames
                : null
            : null;
    }

    private string GetFileDialogFilter()
    {
        return "Excel Trip File (*.trp)|*.trp;|ExcelXml Workbook (*.xml)|*.xml;|Excel Workbook (*.xlsx)|*.xlsx;|All files (*.*)|*.*";
    }

    private async Task ImportFromFilePaths(IEnumerable<string> paths)
    {
        await ViewModel.ImportOperation(paths);
        ShowResultMessage(FailedFolderPath);
        DialogResult = true;
    }

    private void ShowResultMessage(string failedFolderPath)
    {
        string message = GetResultMessage();
        MessageBox.Show(this, message);
        // Opens the failed folder for the user only when at least one import failed and that
        // folder exists on disk.
        if (ViewModel.FailedCount > 0 && Directory.Exists(failedFolderPath))
            Process.Start(FailedFolderPath);
    }

    private string GetResultMessage()
    {
        // Reports the most severe outcome present, checking failed, then error, then warning. For
        // example, with FailedCount 0, ErrorCount 2 and WarningCount 1, the error message is
        // formatted with the success, warning and error counts, and the warning count does not get
        // its own message.
        if (ViewModel.FailedCount > 0)
            return string.Format(Warning.cm(139), ViewModel.SuccessCount, ViewModel.WarningCount, ViewModel.ErrorCount, ViewModel.FailedCount);
        else if (ViewModel.ErrorCount > 0)
            return string.Format(Warning.cm(140), ViewModel.SuccessCount, ViewModel.WarningCount, ViewModel.ErrorCount);
        else if (ViewModel.WarningCount > 0)
            return string.Format(Warning.cm(141), ViewModel.SuccessCount, ViewModel.WarningCount);
        else
            return csl.azgt(263);
    }

    private void WImportOperation_Closing(object sender, System.ComponentModel.CancelEventArgs e)
    {
        // Setting e.Cancel keeps the window open while the view model's cancel is requested, so a
        // close during an import does not tear down a running operation.
        if (ViewModel.IsExecuting || ViewModel.IsCalculating)
        {
            ViewModel.Cancel();

            e.Cancel = true;
        }
    }
    #endregion

    #region Key
    private void WImportOperation_KeyDown(object sender, KeyEventArgs e)
    {
        switch (e.Key)
        {
            // Close(ESC)
            case Key.Escape:
                Close();
                break;
        }
    }
    #endregion

    private void ViewModel_OperationDuplicated(object sender, EventArgs e)
    {
        var dialog = new DuplicatedWorkbookDialog(this, ResourceCommon.wt(77),
            ViewModel.FileName, ViewModel.PrevFileName)
        {
            WindowStartupLocation = WindowStartupLocation.CenterOwner,
            Owner = this,
        };
        // ShowDialog returns a nullable bool, so only an explicit true takes the user's choice.
        if (dialog.ShowDialog() is bool result && result == true)
        {
            ViewModel.IsDuplicateReplaceOrSkip = dialog.IsDuppicateReplaceOrSkip;
            ViewModel.DuplicationHandling = dialog.DuplicationHandling;
        }
        else
        {
            // Any other dialog outcome falls back to not replacing or skipping, with Revenue as
            // the handling type.
            ViewModel.IsDuplicateReplaceOrSkip = false;
            ViewModel.DuplicationHandling = DuplicationHandlingType.Revenue;
        }
    }
    #endregion

    /// <summary>
    /// Closing goes through WImportOperation_Closing, so a running import is cancelled rather than
    /// the window closing at once.
    /// </summary>
    private void BtnCancel_Click(object sender, RoutedEventArgs e)
    {
        Close();
    }
}
