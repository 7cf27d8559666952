using System;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Dialogs;

public static partial class DialogExtension
{
    /// <summary>
    /// Shows the wait cursor until the window has first drawn its content (or is closed), so the
    /// time it takes to load once shown is covered.
    /// </summary>
    public static void ShowWaiting(this Window window)
    {
        void Clear(object? sender, EventArgs e)
        {
            window.ContentRendered -= Clear;
            window.Closed -= Clear;
            Mouse.OverrideCursor = null;
        }

        Mouse.OverrideCursor = Cursors.Wait;
        window.ContentRendered += Clear;
        window.Closed += Clear;
    }

    /// <summary>
    /// Shows the information message of the key over the window.
    /// </summary>
    public static void ShowInformation(this Window window, string keyMessage) => window.ShowMessageBox(keyMessage);
}
