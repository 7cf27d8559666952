/*
 * Shows message boxes owned by the given window and titled with its title. The text comes from
 * localized resources found by name and formatted with args. Exceptions are logged before their
 * message is shown, so they are recorded even if the box never appears.
 */
using System;
using System.Windows;
using Jaldevo.App.Data;

namespace Jaldevo.Tramper.Windows.TcOut
{
    /// <summary>
    /// The questions and notices the TC-out record windows show over themselves.
    /// </summary>
    public static class MessageWindow
    {
        /// <summary>
        /// Asks the question; true when it is answered OK.
        /// </summary>
        public static bool ShowOKCancelWithLog(Window owner, string name, params object[] args) =>
            MessageBox.Show(owner, LocalizedResources.GetMessage(name, args), owner.Title, MessageBoxButton.OKCancel, MessageBoxImage.Question) == MessageBoxResult.OK;

        /// <summary>
        /// The Result shows its own error message over owner.
        /// </summary>
        public static void ShowExceptionLog(Window owner, Result result) => result.ShowErrorMessage(owner);

        public static void ShowExceptionLog(Window owner, Exception exception)
        {
            Logger.Current.LogException(exception);
            MessageBox.Show(owner, exception.Message, owner.Title, MessageBoxButton.OK, MessageBoxImage.Error);
        }

        public static void ShowWarning(Window owner, string name, params object[] args) =>
            MessageBox.Show(owner, LocalizedResources.GetMessage(name, args), owner.Title, MessageBoxButton.OK, MessageBoxImage.Warning);

        public static void ShowInformation(Window owner, string name, params object[] args) =>
            MessageBox.Show(owner, LocalizedResources.GetMessage(name, args), owner.Title, MessageBoxButton.OK, MessageBoxImage.Information);
    }
}
