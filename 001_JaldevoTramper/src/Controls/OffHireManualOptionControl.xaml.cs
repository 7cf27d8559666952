/*
 * An in-place dialog for choosing manual hire and manual CEV: Show fills both check boxes and
 * makes the control visible, and OK or Cancel hides it and raises Closed. After Closed, callers
 * read ControlResult, where true means OK and the two flags hold the new check box states, and
 * false means Cancel and the flags keep the values passed to Show.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls
{
    public partial class OffHireManualOptionControl : UserControl
    {
        public bool IsManualHire { get; private set; }
        public bool IsManualCev { get; private set; }
        public bool? ControlResult { get; private set; }

        public event EventHandler Closed;

        public OffHireManualOptionControl()
        {
            InitializeComponent();
        }

        public void Show(bool isManualHire, bool isManualCev)
        {
            IsManualHire = isManualHire;
            cbIsManualHire.IsChecked = isManualHire;

            IsManualCev = isManualCev;
            cbIsManualCev.IsChecked = isManualCev;

            Show();
        }

        private void Show()
        {
            // Reset so a result from an earlier showing is not read as this one's; it stays null
            // until a button is clicked.
            ControlResult = null;
            Visibility = Visibility.Visible;
        }

        public void Close()
        {
            // Hidden rather than Collapsed, so the control keeps its layout space.
            Visibility = Visibility.Hidden;
            // Copying the handler to a local keeps the null check and the call on the same
            // delegate.
            var handler = Closed;

            if (handler == null)
                return;

            handler(this, EventArgs.Empty);
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            // An indeterminate (null) check box counts as unchecked.
            IsManualHire = cbIsManualHire.IsChecked ?? false;
            IsManualCev = cbIsManualCev.IsChecked ?? false;
            // The result and flags are set before Close so that Closed handlers already see them.
            ControlResult = true;
            Close();
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            ControlResult = false;
            Close();
        }
    }
}
