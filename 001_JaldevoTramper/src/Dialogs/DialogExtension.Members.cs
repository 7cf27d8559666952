using System;
using System.Windows;
using System.Windows.Controls;
using Jaldevo.App.Dialogs;

namespace Jaldevo.Tramper.Dialogs;

public static partial class DialogExtension
{
    /// <summary>
    /// The window that holds the control, or the main window when the control is in none.
    /// </summary>
    private static Window GetDialogOwner(this UserControl control)
    {
        return Window.GetWindow(control) ?? Application.Current.MainWindow;
    }

    public static void ShowMessageBox(this Window window, Exception exception)
    {
        DialogService.ShowMessageBox(exception.Message, window.GetDialogOwner(), MessageDialogType.Information);
    }

    public static void ShowErrorBox(this Window window, Exception exception)
    {
        DialogService.ShowErrorBox(exception.Message, window.GetDialogOwner());
    }

    /// <summary>
    /// Waits over the window the position opens from (the main window when it names none).
    /// </summary>
    public static T ShowWaiting<T>(Jaldevo.App.Windows.WindowPosition windowPosition, Func<T> action)
    {
        var window = (windowPosition as Jaldevo.App.Windows.OwnerlessWindowPosition)?.PivotWindow ?? windowPosition?.Owner ?? Application.Current.MainWindow;
        return window.ShowWaiting(action);
    }
}
