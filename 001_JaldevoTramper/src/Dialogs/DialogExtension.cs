/*
 * Extension methods that send message, question, error and detail dialogs from a window or user
 * control to DialogService, first turning a message key (plus optional format arguments) into text
 * with GetKeyMessage and picking an owner window through GetDialogOwner. The UserControl overloads
 * get an owner Window for the control and forward to the matching Window overloads, so both paths
 * share one owner and text rule. Other helpers bring a window to the front, and run a function
 * while a busy indicator shows. That indicator is a LoadingDecorator splash, whose existing
 * binding is saved and restored around the call, or the wait cursor when no decorator is
 * available.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using Jaldevo.App.Data;
using Jaldevo.App.Dialogs;
using Jaldevo.App.Windows;
using DevExpress.Xpf.Core;
using Jaldevo.Tramper.Windows;

namespace Jaldevo.Tramper.Dialogs;

// ReSharper disable once InconsistentNaming
public static partial class DialogExtension
{
    /// <summary>
    /// Picks the window a dialog should be owned by. A BaseWindow flagged as main owns its own
    /// dialogs. A PortalWindow hands them to the first non-system portal list window flagged as
    /// main. Any other BaseWindow gets null. A plain Window is used only while it is active.
    /// </summary>
    private static Window? GetDialogOwner(this Window window)
    {
        var currentWindow = window as BaseWindow;

        if (currentWindow != null)
        {
            if (currentWindow.IsMainWindow)
            {
                return currentWindow;
            }

            // The `?? false` makes list entries that are not BaseWindow instances fail the test,
            // so only a main-flagged BaseWindow can be chosen.
            if (currentWindow is PortalWindow && TramperClient.PortalListWindow.GetAllPortalListWindows(isSystemTab: false).FirstOrDefault(item => (item as BaseWindow)?.IsMainWindow ?? false) is Window portalListWindow)
            {
                return portalListWindow;
            }

            return null;
        }

        if (window.IsActive)
        {
            return window;
        }

        return null;
    }

    public static void ShowMessageBox(this Window window, string keyMessage)
    {
        // Every plain message box here is shown with the Information dialog type, whatever the key
        // says.
        DialogService.ShowMessageBox(keyMessage.GetKeyMessage(), window.GetDialogOwner(), MessageDialogType.Information);
    }

    public static void ShowMessageBox(this Window window, string keyMessage, params object[] args)
    {
        DialogService.ShowMessageBox(keyMessage.GetKeyMessage(args), window.GetDialogOwner(), MessageDialogType.Information);
    }

    public static void ShowMessageBox(this Window window, Result result)
    {
        // The Result supplies both the message key (via GetMessage) and the arguments used to
        // format it.
        DialogService.ShowMessageBox(result.GetMessage().GetKeyMessage(args: result.MessageArgs), window.GetDialogOwner(), MessageDialogType.Information);
    }

    public static bool ShowAskBox(this Window window, string keyMessage)
    {
        return DialogService.ShowAskBox(keyMessage.GetKeyMessage(), window.GetDialogOwner());
    }

    public static bool ShowAskBox(this Window window, string keyMessage, params object[] args)
    {
        return DialogService.ShowAskBox(keyMessage.GetKeyMessage(args), window.GetDialogOwner());
    }

    public static string? ShowCustomAskBox(this Window window, string keyMessage, string buttonContents)
    {
        // The button text is rewritten by SetInitialFocusButton before the call, and the dialog is
        // always shown as a Question.
        return DialogService.ShowCustomAskBox(keyMessage.GetKeyMessage(), window.GetDialogOwner(), MessageDialogType.Question, SetInitialFocusButton(buttonContents));
    }

    public static string? ShowCustomAskBox(this Window window, string keyMessage, string buttonContents, params object[] args)
    {
        return DialogService.ShowCustomAskBox(keyMessage.GetKeyMessage(args), window.GetDialogOwner(), MessageDialogType.Question, SetInitialFocusButton(buttonContents));
    }

    /// <summary>
    /// Splits the text on '^'. If any segment is exactly "2", the text is returned unchanged.
    /// Otherwise '^' is put in front of the last segment and the segments are joined with '|'.
    /// Example: "Yes|No" has no '^', so it becomes the single segment "Yes|No", and the result is
    /// "^Yes|No". An empty string gives "^", because Split always yields at least one segment.
    /// </summary>
    private static string SetInitialFocusButton(string buttonContents)
    {
        var buttonContentsList = buttonContents.Split('^').ToList();

        if (buttonContentsList.Any(buttonContent => buttonContent == "2"))
        {
            return buttonContents;
        }

        // Count - 1 is always valid, since the list from Split is never empty.
        buttonContentsList[buttonContentsList.Count - 1] = string.Concat("^", buttonContentsList.Last());

        return String.Join("|", buttonContentsList);
    }

    public static void ShowErrorBox(this Window window, string keyMessage)
    {
        DialogService.ShowErrorBox(keyMessage.GetKeyMessage(), window.GetDialogOwner());
    }

    public static void ShowErrorBox(this Window window, string keyMessage, params object[] args)
    {
        DialogService.ShowErrorBox(keyMessage.GetKeyMessage(args), window.GetDialogOwner());
    }

    public static bool ShowDoNotShowAgainBox(this Window window, string keyMessage)
    {
        return DialogService.ShowDoNotShowAgainBox(keyMessage.GetKeyMessage(), window.GetDialogOwner(), MessageDialogType.Information);
    }

    public static bool ShowDoNotShowAgainBox(this Window window, string keyMessage, params object[] args)
    {
        return DialogService.ShowDoNotShowAgainBox(keyMessage.GetKeyMessage(args), window.GetDialogOwner(), MessageDialogType.Information);
    }

    public static void ShowErrorDetailBox(this Window window, IEnumerable<(string Title, string Detail)> details, string keyMessage)
    {
        DialogService.ShowErrorDetailBox(details, keyMessage.GetKeyMessage(), window.GetDialogOwner(), MessageDialogType.Error);
    }

    public static void ShowErrorDetailBox(this Window window, IEnumerable<(string Title, string Detail)> details, string keyMessage, params object[] args)
    {
        DialogService.ShowErrorDetailBox(details, keyMessage.GetKeyMessage(args), window.GetDialogOwner(), MessageDialogType.Error);
    }

    /// <summary>
    /// The UserControl overloads below only find an owner window and forward the call, so changes
    /// to dialog text or type belong in the Window overloads.
    /// </summary>
    public static void ShowMessageBox(this UserControl control, string keyMessage)
    {
        control.GetDialogOwner().ShowMessageBox(keyMessage);
    }

    public static void ShowMessageBox(this UserControl control, string keyMessage, params object[] args)
    {
        control.GetDialogOwner().ShowMessageBox(keyMessage, args);
    }

    public static void ShowMessageBox(this UserControl control, Result result)
    {
        control.GetDialogOwner().ShowMessageBox(result);
    }

    public static void ShowMessageBox(this UserControl control, Exception exception)
    {
        control.GetDialogOwner().ShowMessageBox(exception);
    }

    public static bool ShowAskBox(this UserControl control, string keyMessage)
    {
        return control.GetDialogOwner().ShowAskBox(keyMessage);
    }

    public static bool ShowAskBox(this UserControl control, string keyMessage, params object[] args)
    {
        return control.GetDialogOwner().ShowAskBox(keyMessage, args);
    }

    public static string? ShowCustomAskBox(this UserControl control, string keyMessage, string buttonContents)
    {
        return control.GetDialogOwner().ShowCustomAskBox(keyMessage, buttonContents);
    }

    public static string? ShowCustomAskBox(this UserControl control, string keyMessage, string buttonContents, params object[] args)
    {
        return control.GetDialogOwner().ShowCustomAskBox(keyMessage, buttonContents, args);
    }

    public static void ShowErrorBox(this UserControl control, string keyMessage)
    {
        control.GetDialogOwner().ShowErrorBox(keyMessage);
    }

    public static void ShowErrorBox(this UserControl control, string keyMessage, params object[] args)
    {
        control.GetDialogOwner().ShowErrorBox(keyMessage, args);
    }

    public static void ShowErrorBox(this UserControl control, Exception exception)
    {
        control.GetDialogOwner().ShowErrorBox(exception);
    }

    public static bool ShowDoNotShowAgainBox(this UserControl control, string keyMessage)
    {
        return control.GetDialogOwner().ShowDoNotShowAgainBox(keyMessage);
    }

    public static bool ShowDoNotShowAgainBox(this UserControl control, string keyMessage, params object[] args)
    {
        return control.GetDialogOwner().ShowDoNotShowAgainBox(keyMessage, args);
    }

    public static void ShowErrorDetailBox(this UserControl control, IEnumerable<(string Title, string Detail)> details, string message)
    {
        control.GetDialogOwner().ShowErrorDetailBox(details, message);
    }

    public static void ShowErrorDetailBox(this UserControl control, IEnumerable<(string Title, string Detail)> details, string message, params object[] args)
    {
        control.GetDialogOwner().ShowErrorDetailBox(details, message, args);
    }

    /// <summary>
    /// Restores a minimized window, then calls Activate if the window is not active. isActivated
    /// stays false when the window was already active, so with isForce set an already active window
    /// also goes through the Topmost toggle.
    /// </summary>
    public static void ActivateAndForeground(this Window window, bool isForce = false)
    {
        var isActivated = false;

        if (window.WindowState == WindowState.Minimized)
        {
            window.WindowState = WindowState.Normal;
        }

        if (window.IsActive == false)
        {
            isActivated = window.Activate();
        }

        if (isActivated == false && isForce == true)
        {
            try
            {
                // Setting Topmost to true and then back to its saved value lifts the window above
                // others without leaving it pinned on top.
                var topmost = window.Topmost;

                window.Topmost = true;
                window.Topmost = topmost;
            }
            catch (Exception)
            {
                // ignored
            }
        }
    }

    /// <summary>
    /// Carries the decorator and the binding that was on its IsSplashScreenShown property before it
    /// was forced on, from RunShowWaiting to CompleteShowWaiting.
    /// </summary>
    private struct WaitingState<T>
    {
        public BindingBase? loadingDecoratorVisibleBinding;
        public LoadingDecorator loadingDecorator;
    }

    /// <summary>
    /// Forces the splash on, runs the function and returns its result. The finally block turns the
    /// splash off and puts back the old binding even when the function throws.
    /// </summary>
    public static T ShowWaiting<T>(this LoadingDecorator loadingDecorator, Func<T> action)
    {
        var state = new WaitingState<T>();

        state.loadingDecorator = loadingDecorator;

        RunShowWaiting(ref state);

        try
        {
            return action();
        }
        finally
        {
            CompleteShowWaiting(ref state);
        }
    }

    /// <summary>
    /// Sets an application-wide cursor override for the duration of the function. Afterwards the
    /// override is cleared to null, whatever it was before, even if the function throws.
    /// </summary>
    public static T ShowCursor<T>(this Cursor cursor, Func<T> action)
    {
        Mouse.OverrideCursor = cursor;

        try
        {
            return action();
        }
        finally
        {
            Mouse.OverrideCursor = null;
        }
    }

    /// <summary>
    /// Decision order: an inactive window always falls back to the wait cursor. Otherwise an
    /// explicitly passed decorator wins, then the first LoadingDecorator found in the window's
    /// visual tree. If neither exists, the wait cursor is used.
    /// </summary>
    public static T ShowWaiting<T>(this Window window, Func<T> action, LoadingDecorator? windowLoadingDecorator = null)
    {
        LoadingDecorator? GetLoadingDecorator()
        {
            if (window.IsActive == false)
            {
                return null;
            }

            if (windowLoadingDecorator != null)
            {
                return windowLoadingDecorator;
            }

            return FindLoadingDecorator(window);
        }

        // Depth-first search that tests each child before descending into it, so the first
        // decorator in visual-tree order is returned and its own descendants are never searched.
        LoadingDecorator? FindLoadingDecorator(DependencyObject root)
        {
            var childCount = VisualTreeHelper.GetChildrenCount(root);

            for (var childIndex = 0; childIndex < childCount; childIndex += 1)
            {
                var child = VisualTreeHelper.GetChild(root, childIndex);

                if (child is LoadingDecorator loadingDecorator)
                {
                    return loadingDecorator;
                }

                if (FindLoadingDecorator(child) is { } loadingDecorator2)
                {
                    return loadingDecorator2;
                }
            }

            return null;
        }

        if (GetLoadingDecorator() is {} loadingDecorator3)
        {
            return ShowWaiting(loadingDecorator3, action);
        }

        return ShowCursor(Cursors.Wait, action);
    }

    /// <summary>
    /// Adapts a void action to the generic overload by wrapping it in a function that returns null.
    /// </summary>
    public static void ShowWaiting(this Window window, Action action, LoadingDecorator? windowLoadingDecorator = null)
    {
        object? RunAction()
        {
            action();

            return null;
        }

        ShowWaiting<object?>(window, RunAction, windowLoadingDecorator);
    }

    private static void RunShowWaiting<T>(ref WaitingState<T> state)
    {
        // The binding must be read before the assignment below, because setting a local value on a
        // property can replace a one-way binding, and it could not be recovered afterwards.
        state.loadingDecoratorVisibleBinding = BindingOperations.GetBindingBase(state.loadingDecorator, LoadingDecorator.IsSplashScreenShownProperty);

        state.loadingDecorator.IsSplashScreenShown = true;
    }

    private static void CompleteShowWaiting<T>(ref WaitingState<T> state)
    {
        // Turning the splash off first and then reapplying the saved binding lets the bound source
        // control visibility again. With no saved binding, the property just stays false.
        state.loadingDecorator.IsSplashScreenShown = false;

        if (state.loadingDecoratorVisibleBinding != null)
        {
            BindingOperations.SetBinding(state.loadingDecorator, LoadingDecorator.IsSplashScreenShownProperty, state.loadingDecoratorVisibleBinding);
        }
    }
}
