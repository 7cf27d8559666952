/*
 * Builds and shows a small modal dialog in code, with two resource-named choice buttons and a
 * Cancel button, and returns the text of the chosen button.
 */
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Windows.Operation
{
    public static class NewMonitorDialogExtension
    {
        /// <summary>
        /// Asks over <paramref name="owner" /> how a new monitor is to be made and returns the
        /// answer chosen; null when the dialog is cancelled.
        /// </summary>
        public static string ShowNewMonitorDialog(this Window owner)
        {
            // Stays null unless a choice button is clicked, so Cancel, Escape or closing the
            // window all give null.
            string answer = null;
            var window = new Window
            {
                Owner = owner,
                Title = StringTable2.StringResolver(81652),
                SizeToContent = SizeToContent.WidthAndHeight,
                ResizeMode = ResizeMode.NoResize,
                WindowStartupLocation = WindowStartupLocation.CenterOwner,
                ShowInTaskbar = false,
            };

            var buttons = new StackPanel { Orientation = Orientation.Horizontal, Margin = new Thickness(8) };
            foreach (var choice in new[] { StringTable2.StringResolver(81018), StringTable2.StringResolver(81497) })
            {
                var button = new Button { Content = choice, MinWidth = 72, Margin = new Thickness(4) };
                // Each handler captures its own choice because a foreach variable is new on each
                // pass, and setting DialogResult closes the dialog.
                button.Click += (sender, e) =>
                {
                    answer = choice;
                    window.DialogResult = true;
                };
                buttons.Children.Add(button);
            }
            // IsCancel makes Escape press this button, which closes the dialog with a false
            // result.
            buttons.Children.Add(new Button { Content = "Cancel", IsCancel = true, MinWidth = 72, Margin = new Thickness(4) });
            window.Content = buttons;

            window.ShowDialog();
            return answer;
        }
    }
}
