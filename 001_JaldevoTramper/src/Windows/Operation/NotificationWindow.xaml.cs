/*
 * Shows a modeless notice with an optional caption; a click runs the caller's action and then
 * closes the notice.
 */
using System;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// A notice shown apart from the workbook window; clicking it runs its action and closes it.
    /// </summary>
    public partial class NotificationWindow : Window
    {
        private readonly Action clickAction;

        public NotificationWindow(string content, string caption, Action clickAction)
        {
            InitializeComponent();

            tbCaption.Text = caption;
            // An empty or null caption hides the caption line.
            tbCaption.Visibility = string.IsNullOrEmpty(caption) ? Visibility.Collapsed : Visibility.Visible;
            tbContent.Text = content;
            this.clickAction = clickAction;
        }

        /// <summary>
        /// Returns as soon as the notice is shown, so the caller can keep the notice or close it.
        /// </summary>
        public static NotificationWindow Show(string content, string caption, Action clickAction)
        {
            var window = new NotificationWindow(content, caption, clickAction);
            window.Show();
            return window;
        }

        private void NotificationWindow_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // A null action only closes the notice.
            clickAction?.Invoke();
            Close();
        }
    }
}
