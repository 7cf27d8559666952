/*
 * Shows a standard WPF message box whose button set follows the count of '|'-separated names, then
 * maps the pressed button back to one of those names.
 */
using System.Windows;
using Jaldevo.App.Dialogs;

namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// A message box whose buttons are named by the caller ("Yes|No|Cancel"): it answers the name
    /// of the button the user pressed.
    /// </summary>
    public static class CustomAskDialog
    {
        public static string Show(string message, Window owner, MessageDialogType type, string buttons)
        {
            // With no '|' the whole string is one name, and an empty string gives one empty name.
            string[] names = buttons.Split('|');
            // Three or more names give Yes/No/Cancel, two give Yes/No and one gives OK; names
            // after the second and before the last are never returned.
            MessageBoxButton button = names.Length >= 3 ? MessageBoxButton.YesNoCancel : names.Length == 2 ? MessageBoxButton.YesNo : MessageBoxButton.OK;
            // Without an owner the box is unowned and has an empty caption.
            MessageBoxResult result = owner != null
                ? MessageBox.Show(owner, message, owner.Title, button, ToImage(type))
                : MessageBox.Show(message, string.Empty, button, ToImage(type));
            switch (result)
            {
                case MessageBoxResult.Yes:
                case MessageBoxResult.OK:
                    return names[0];
                case MessageBoxResult.No:
                    return names.Length > 1 ? names[1] : null;
                default:
                    // Cancel or closing maps to the last name, e.g. "Yes|No|Cancel" gives
                    // "Cancel".
                    return names[names.Length - 1];
            }
        }

        private static MessageBoxImage ToImage(MessageDialogType type)
        {
            switch (type)
            {
                case MessageDialogType.Question:
                    return MessageBoxImage.Question;
                case MessageDialogType.Warning:
                    return MessageBoxImage.Warning;
                case MessageDialogType.Error:
                    return MessageBoxImage.Error;
                default:
                    return MessageBoxImage.Information;
            }
        }
    }
}
