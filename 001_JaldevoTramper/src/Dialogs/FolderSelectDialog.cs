/*
 * Turns the Windows API Code Pack open-file dialog into a folder picker owned by the active
 * window. ShowDialog reports the outcome through its return value and its out parameter.
 * GetSelectedPath folds both into one string, which is null on cancel.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;
using Microsoft.WindowsAPICodePack.Dialogs;

namespace Jaldevo.Tramper.Dialogs;

public static class FolderSelectDialog
{
    public static bool ShowDialog(out string selectedPath, string title = null, string initialDirectory = null)
    {
        var dialog = new CommonOpenFileDialog();
        dialog.IsFolderPicker = true;
        dialog.Title = title;
        // A null or empty initial directory falls back to the process working directory with a
        // backslash appended.
        dialog.InitialDirectory = !string.IsNullOrEmpty(initialDirectory) 
            ? initialDirectory 
            : Environment.CurrentDirectory + @"\";

        CommonFileDialogResult result;
        // SingleOrDefault yields null when no window is active and throws if more than one reports
        // IsActive.
        var mainWindow = Application.Current.Windows.OfType<Window>().SingleOrDefault(item => item.IsActive);
        {
            {
                result = dialog.ShowDialog(mainWindow);
                {
                    if (result == CommonFileDialogResult.Ok)
                    {
                        if (Directory.Exists(dialog.FileName) == false)
                            throw new ArgumentNullException("Dialog returned invalid filename");

                        selectedPath = dialog.FileName;

                        return true;
                    }
                    else
                    {
                        selectedPath = null;
                        return false;
                    }
                }
            }
        }
    }

    public static string GetSelectedPath(string title = null, string initialDirectory = null)
    {
        return ShowDialog(out var selectedPath, title, initialDirectory)
            ? selectedPath
            : null;
    }
}
