using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Jaldevo.App.Dialogs;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Windows;
using Jaldevo.Tramper.Windows.Balancing;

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

    /// <summary>
    /// Runs the action once the dialog is closed.
    /// </summary>
    public static void SubscribeDisposed(Window dialog, Action action)
    {
        dialog.Closed += (sender, e) => action();
    }

    /// <summary>
    /// The balancing window that shows the balancing, or null when none does.
    /// </summary>
    public static BaseWindow? FindBalancingWindow(int? balancingId, bool isOpenedOnly)
    {
        return PortalWindow.GetBalancingWindows(isOpenedOnly).OfType<BaseWindow>().FirstOrDefault(window => ((IBalancingWindow)window).BalancingId == balancingId);
    }

    /// <summary>
    /// Creates the balancing window through the portal, placed over the owner.
    /// </summary>
    public static BaseWindow? CreateBalancingWindow(Window topWindow, Window owner, BalancingType balancingType, int? balancingId)
    {
        var portal = topWindow as PortalWindow ?? FileDialogPathProvider.Get();
        return portal?.CreateBalanceWindow(new WindowPosition(owner, WindowStartupLocation.CenterOwner), balancingType, balancingId);
    }

    /// <summary>
    /// Shows the window as a dialog above every other window.
    /// </summary>
    public static void ShowTopMost(this Window window)
    {
        window.Topmost = true;
        window.ShowDialog();
    }

    /// <summary>
    /// Once the window is closed, hands it to the action and then disposes it when it can be.
    /// </summary>
    public static void DisposeOnClosed<T>(this T window, Action<T> action) where T : Window
    {
        window.Closed += (sender, e) =>
        {
            action(window);
            (window as IDisposable)?.Dispose();
        };
    }

    /// <summary>
    /// Runs the action with the waiting indicator of the application's main window.
    /// </summary>
    public static void ShowWaiting(Action action) => ShowWaiting(Application.Current.MainWindow, action);

    /// <summary>
    /// Runs the action with the waiting indicator of the window that holds the element.
    /// </summary>
    public static void ShowWaiting(this FrameworkElement element, Action action) => ShowWaiting(Window.GetWindow(element), action);

    /// <summary>
    /// Awaits the action under the wait cursor.
    /// </summary>
    public static async System.Threading.Tasks.Task<T> ShowWaitingAsync<T>(this Window window, Func<System.Threading.Tasks.Task<T>> action)
    {
        System.Windows.Input.Mouse.OverrideCursor = System.Windows.Input.Cursors.Wait;
        try
        {
            return await action();
        }
        finally
        {
            System.Windows.Input.Mouse.OverrideCursor = null;
        }
    }
}
