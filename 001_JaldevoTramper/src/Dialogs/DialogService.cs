using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Jaldevo.App.Dialogs;

namespace Jaldevo.Tramper.Dialogs;

/// <summary>
/// The message boxes that the dialog extensions show, owned by the given window when there is one.
/// </summary>
public static class DialogService
{
    public static void ShowMessageBox(string message, Window? owner, MessageDialogType type)
    {
        MessageDialogService.Show(message, owner, type);
    }

    public static void ShowErrorBox(string message, Window? owner)
    {
        MessageDialogService.Show(message, owner, MessageDialogType.Error);
    }

    /// <summary>
    /// True when the user answers yes.
    /// </summary>
    public static bool ShowAskBox(string message, Window? owner)
    {
        return Show(message, owner, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes;
    }

    /// <summary>
    /// Lists the buttons ("A|^B", '^' marking the one with the first focus) under the message and
    /// closes with OK, so no button is chosen (null).
    /// </summary>
    public static string? ShowCustomAskBox(string message, Window? owner, MessageDialogType type, string buttonContents)
    {
        MessageDialogService.Show(message + Environment.NewLine + Environment.NewLine + buttonContents.Replace("^", string.Empty).Replace("|", Environment.NewLine), owner, type);
        return null;
    }

    /// <summary>
    /// Shows the message; the box has no "do not show again" choice, so it answers false.
    /// </summary>
    public static bool ShowDoNotShowAgainBox(string message, Window? owner, MessageDialogType type)
    {
        MessageDialogService.Show(message, owner, type);
        return false;
    }

    public static void ShowErrorDetailBox(IEnumerable<(string Title, string Detail)> details, string message, Window? owner, MessageDialogType type)
    {
        var lines = details.Select(detail => detail.Title + ": " + detail.Detail);
        MessageDialogService.Show(string.Join(Environment.NewLine, new[] { message }.Concat(lines)), owner, type);
    }

    private static MessageBoxResult Show(string message, Window? owner, MessageBoxButton button, MessageBoxImage image)
    {
        return owner == null
            ? MessageBox.Show(message, string.Empty, button, image)
            : MessageBox.Show(owner, message, string.Empty, button, image);
    }
}
