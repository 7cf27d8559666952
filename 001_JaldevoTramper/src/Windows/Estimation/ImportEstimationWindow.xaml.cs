/*
 * Code-behind for a window that imports estimation workbooks (.xlsx files) through its view model,
 * either from a folder or from a list of files. When the window loads, the import mode picks the
 * route: a folder picker, preset paths or a multi-select file dialog supplies the input, and the
 * view model does the upload. A summary message box follows, and the window closes by setting
 * DialogResult. While an upload is pending or running, closing the window cancels the upload
 * instead. Duplicate workbooks are settled through a dialog whose choices are written back into
 * the view model.
 */
using DevExpress.Mvvm;
using Microsoft.Win32;
using Jaldevo.App.Data;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Estimation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Windows.Estimation;

/// <summary>
/// Interaction logic for ImportEstimationWindow.xaml
/// </summary>
public partial class ImportEstimationWindow : BaseWindow
{
    /// <summary>
    /// Read from the view model, so callers read it after the window has closed to get the IDs of
    /// the estimations that were imported.
    /// </summary>
    public IEnumerable<int> ImportEstimationIds => ViewModel.SuccessEstimationIds;

    private string DefaultFolderPath
    {
        get
        {
            return IoHelper.FilterPath(Environment.CurrentDirectory, "\\ImportEstimation");
        }
    }

    private string FailedFolderPath
    {
        get
        {
            return IoHelper.FilterPath(Environment.CurrentDirectory, "\\Files\\EstimationFailed");
        }
    }

    /// <summary>
    /// A direct cast, so any DataContext that is not an ImportEstimationVM throws
    /// InvalidCastException on first use.
    /// </summary>
    private ImportEstimationVM ViewModel => (ImportEstimationVM)DataContext;

    private readonly ImportMode importMode;
    private readonly List<string> filePaths;

    public ImportEstimationWindow(WindowPosition windowPosition, Folder folder, ImportMode importMode) : this(windowPosition, importMode)
    {
        ViewModel.WorkbookFolder = folder;
    }

    /// <summary>
    /// The paths are added after the chained constructors have set the folder and the Files mode.
    /// This lets ImportFromFiles skip the file dialog.
    /// </summary>
    public ImportEstimationWindow(WindowPosition windowPosition, Folder folder, IEnumerable<string> paths) : this(windowPosition, folder, ImportMode.Files)
    {
        filePaths.AddRange(paths);
    }

    /// <summary>
    /// Both routes set DialogResult, which ends the window. A mode other than Folder or Files
    /// leaves the window open.
    /// </summary>
    private async void WImportEstimation_Loaded(object sender, RoutedEventArgs e)
    {
        switch (importMode)
        {
            case ImportMode.Folder:
                await ImportFromFolder();
                break;
            case ImportMode.Files:
                await ImportFromFiles();
                break;
        }
    }

    private async Task ImportFromFolder()
    {
        var folderPath = GetImportFolderPath();
        // A cancelled picker returns string.Empty, so the window closes with false and nothing is
        // uploaded.
        if (string.IsNullOrEmpty(folderPath))
        {
            DialogResult = false;
            return;
        }

        var folder = ViewModel.GetImportDirectory(folderPath);
        await ViewModel.UploadTask(folder, true);

        ShowResultMessage(FailedFolderPath);

        DialogResult = true;
    }

    private string GetImportFolderPath()
    {
        var dialog = new Microsoft.WindowsAPICodePack.Dialogs.CommonOpenFileDialog("Выбор папки для импорта расчетов");
        dialog.InitialDirectory = DefaultFolderPath;
        dialog.IsFolderPicker = true;
        return dialog.ShowDialog(this) == Microsoft.WindowsAPICodePack.Dialogs.CommonFileDialogResult.Ok
            ? dialog.FileName
            : string.Empty;
    }

    private async Task ImportFromFiles()
    {
        // Paths preset through the constructor win. The dialog is shown only when none were passed
        // in.
        var paths = filePaths.Count > 0 ? filePaths : GetImportFilePaths();
        // Null means the dialog was cancelled or nothing was picked, so the window closes with
        // false.
        if (paths is null)
        {
            DialogResult = false;
            return;
        }

        await ImportFromFilePaths(paths);
    }

    private IEnumerable<string> GetImportFilePaths()
    {
        var dialog = new System.Windows.Forms.OpenFileDialog();
        dialog.Title = "Выбор файлов для импорта расчетов";
        dialog.InitialDirectory = DefaultFolderPath;
        dialog.Filter = GetFileDialogFilter();
        // Trimming the dot gives "xlsx", the extension form the dialog expects without a leading
        // dot.
        dialog.DefaultExt = ".xlsx".Trim('.');
        dialog.Multiselect = true;

        if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            return null;

        // Even after OK, an empty selection gets its own message and is treated as a cancel.
        if (dialog.FileNames.Count() > 0)
            return dialog.FileNames;

        MessageBox.Show(this, "Файлы не выбраны.");
        return null;
    }

    private string GetFileDialogFilter()
    {
        return "Файл Excel (*.xlsx)|*.xlsx";
    }

    private async Task ImportFromFilePaths(IEnumerable<string> paths)
    {
        await ViewModel.TimeoutAndReporting(paths);

        ShowResultMessage(FailedFolderPath);

        DialogResult = true;
    }

    private void ShowResultMessage(string failedFolderPath)
    {
        var message = GetResultMessage();
        MessageBox.Show(this, message);

        // The failed-files folder is opened only if it exists and at least one file failed.
        if (Directory.Exists(failedFolderPath)
            && ViewModel.FailedFileCount > 0)
            Process.Start(failedFolderPath);
    }

    private string GetResultMessage()
    {
        // The checks run from most to least severe, so only the first matching form is shown. For
        // example, 0 failed, 2 excess and 5 successful gives the second form, with the success and
        // excess counts.
        if (ViewModel.FailedFileCount > 0)
        {
            return $"Выбрано: {ViewModel.AllFileCount};\r\nQ:{ViewModel.SuccessFileCount} L:{ViewModel.ExcessFileCount} F:{ViewModel.FailedFileCount}.";
        }
        else
        {
            if (ViewModel.ExcessFileCount > 0)
            {
                return $"Выбрано: {ViewModel.AllFileCount};\r\nQ:{ViewModel.SuccessFileCount} L:{ViewModel.ExcessFileCount}.";
            }
            else if (ViewModel.SuccessFileCount > 0)
            {
                return $"Выбрано: {ViewModel.AllFileCount};\r\nQ:{ViewModel.SuccessFileCount}.";
            }
            else
            {
                return "Ничего не обработано.";
            }
        }
    }

    private void WImportEstimation_Closing(object sender, CancelEventArgs e)
    {
        // The close is refused while an upload is waiting or running, and the upload is cancelled
        // instead.
        if (ViewModel.UploadWaiting || ViewModel.Uploading)
        {
            ViewModel.CancelUpload();
            e.Cancel = true;
        }
    }

    private void WImportEstimation_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Key == Key.Escape)
            Close();
    }

    private void ViewModel_EstimationDuplicated(object sender, EventArgs e)
    {
        DuplicatedWorkbookDialog dialog = new DuplicatedWorkbookDialog(
            new WindowPosition(this, WindowStartupLocation.CenterOwner),
            "Действие с дубликатами расчётов",
            ViewModel.UseDuplicatedSetting,
            ViewModel.DuplicationHandlingType
            );

        bool? result = dialog.ShowDialog();

        // Any result other than true, including closing the dialog, turns the saved setting off
        // and resets the handling type to its default value.
        if (result != true)
        {
            ViewModel.UseDuplicatedSetting = false;
            ViewModel.DuplicationHandlingType = default(DuplicationHandlingType);
            return;
        }

        ViewModel.UseDuplicatedSetting = dialog.DuplicatedSetting();
        ViewModel.DuplicationHandlingType = dialog.DuplicationHandling;
    }

    private void BtnCancel_Click(object sender, RoutedEventArgs e)
    {
        Close();
    }
}
