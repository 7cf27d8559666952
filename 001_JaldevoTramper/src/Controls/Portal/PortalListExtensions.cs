using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Jaldevo.App.Dialogs;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// Messages and dispatching of the portal lists; a message given by resource key with no text shows as itself.
    /// </summary>
    public static class PortalListExtensions
    {
        public static void BeginInvokeControl(this Control control, Action action) => control.Dispatcher.BeginInvoke(action);

        public static void ShowMessage(this Control control, string message) =>
            MessageDialogService.Show(ResourceLookup.Lookup(message), Window.GetWindow(control), MessageDialogType.Information);

        public static void ShowMessageError(this Control control, string message) =>
            MessageDialogService.Show(ResourceLookup.Lookup(message), Window.GetWindow(control), MessageDialogType.Error);

        /// <summary>
        /// Asks the question over the control's window; true for yes.
        /// </summary>
        public static bool AskYesNo(this Control control, string message)
        {
            var owner = Window.GetWindow(control);
            var text = ResourceLookup.Lookup(message);
            var result = owner != null
                ? System.Windows.MessageBox.Show(owner, text, owner.Title, MessageBoxButton.YesNo, MessageBoxImage.Question)
                : System.Windows.MessageBox.Show(text, string.Empty, MessageBoxButton.YesNo, MessageBoxImage.Question);
            return result == MessageBoxResult.Yes;
        }

        public static WindowPosition WithStartupLocation(this Window window, WindowStartupLocation startupLocation) => new WindowPosition(window, startupLocation);
    
        public static WindowPosition GetWindowPosition(this Window window, WindowStartupLocation startupLocation) => new WindowPosition(window, startupLocation);

        public static void DispatcherAction(this Control control, Action action) => control.Dispatcher.BeginInvoke(action);

        public static void ShowError(this Control control, string message) => control.ShowMessageError(message);

        /// <summary>
        /// Shows the message with the error of each named item below it.
        /// </summary>
        public static void ShowError(this Control control, List<(string Name, string Error)> errors, string message)
        {
            var lines = errors.Select(item => string.Format("{0}: {1}", item.Name, item.Error));
            control.ShowMessageError(string.Join(Environment.NewLine, new[] { message }.Concat(lines)));
        }

        /// <summary>
        /// Enter or Tab moves the focus to <paramref name="next" />, Shift+Tab to <paramref name="previous" />.
        /// </summary>
        public static void BounceFocus_(this UIElement element, KeyEventArgs e, UIElement previous, UIElement next) =>
            Jaldevo.App.Utility.BunkerKeyNavigator.Navigate(element, e, previous, next);

        public static void ShowWarning(this Control control, string message) =>
            MessageDialogService.Show(ResourceLookup.Lookup(message), Window.GetWindow(control), MessageDialogType.Warning);

        /// <summary>
        /// Shows the message with the warning of each named item below it.
        /// </summary>
        public static void ShowWarning(this Control control, List<(string Name, string Warning)> warnings, string message)
        {
            var lines = warnings.Select(item => string.Format("{0}: {1}", item.Name, item.Warning));
            control.ShowWarning(string.Join(Environment.NewLine, new[] { ResourceLookup.Lookup(message) }.Concat(lines)));
        }

        public static void Notify(this Control control, string message) => control.ShowMessage(message);

        public static void ShowException(this Control control, string message) => control.ShowMessageError(message);

        public static bool Confirm(this Control control, string question) => control.AskYesNo(question);

        public static void BeginInvoke(this Control control, Action action) => control.BeginInvokeControl(action);

        public static void ShowNotificationBox(this Control control, string message) => control.ShowWarning(message);

        public static void ShowNotificationBox(this Control control, List<(string Name, string Error)> errors, string message) => control.ShowWarning(errors, message);

        /// <summary>
        /// Enter or Tab moves the focus to <paramref name="next" />, Shift+Tab to <paramref name="previous" />.
        /// </summary>
        public static void UpdateCursorMovement(this UIElement element, KeyEventArgs e, UIElement previous, UIElement next) =>
            element.BounceFocus_(e, previous, next);

        public static void Move(this UIElement element, KeyEventArgs e, UIElement previous, UIElement next) =>
            Jaldevo.App.Utility.BunkerKeyNavigator.Navigate(element, e, previous, next);

        /// <summary>
        /// The text of the key, or the default text when there is none.
        /// </summary>
        public static string GetLanguageString(this string key, string defaultText) =>
            Application.Current?.TryFindResource(key) as string ?? defaultText;

        public static bool IsInDesignMode(this DependencyObject element) => System.ComponentModel.DesignerProperties.GetIsInDesignMode(element);

        /// <summary>
        /// Asks the question over the control's window; true for yes.
        /// </summary>
        public static bool ShowConfirmation(this Control control, string message) => control.AskYesNo(message);

        public static void ShowErrorDialog(this Control control, string message) => control.ShowMessageError(message);

        /// <summary>
        /// Runs the action with the wait cursor shown.
        /// </summary>
        public static void SetWaitingCursor(this FrameworkElement element, Action action)
        {
            var previous = Mouse.OverrideCursor;
            Mouse.OverrideCursor = Cursors.Wait;
            try
            {
                action();
            }
            finally
            {
                Mouse.OverrideCursor = previous;
            }
        }

        /// <summary>
        /// True while the element is shown in the window the user works in.
        /// </summary>
        public static bool IsActivated(this FrameworkElement element) => element.IsVisible && Window.GetWindow(element)?.IsActive == true;

        public static void SetInfoMessage(this Control control, string message) => control.ShowMessage(message);

        public static bool ConfirmInfoMessage(this Control control, string message) => control.AskYesNo(message);

        public static void SetErrorMessage(this Control control, string message) => control.ShowMessageError(message);

        public static void SetErrorMessage(this Control control, List<(string Name, string Error)> errors, string message) => control.ShowError(errors, message);

        /// <summary>
        /// The text of the resource key, or the key itself when there is none.
        /// </summary>
        public static string GetResourceString(this FrameworkElement element, string key) => element.TryFindResource(key) as string ?? key;

        /// <summary>
        /// Enter or Tab moves the focus to <paramref name="next" />, Shift+Tab to <paramref name="previous" />.
        /// </summary>
        public static void MoveFocusKeyDown(this UIElement element, KeyEventArgs e, UIElement previous, UIElement next) =>
            Jaldevo.App.Utility.BunkerKeyNavigator.Navigate(element, e, previous, next);

        /// <summary>
        /// The element's data of type <typeparamref name="T" />, or null when it holds none.
        /// </summary>
        public static T GetDataItem<T>(this FrameworkElement element) where T : class => element.DataContext as T;
    }
}
