/*
 * Code-behind for a modal dialog that asks for an anti-piracy option. Its two properties read and
 * write the child controls directly, so callers set them before showing the dialog and read them
 * after OK.
 */
using Jaldevo.App.Windows;
using Jaldevo.Types;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Dialogs {
    /// <summary>
    /// Interaction logic for AntiPiracyOptionDialog.xaml
    /// </summary>
    public partial class AntiPiracyOptionDialog : BaseWindow {
        public AntiPiracyTypes? AntiPiracyType {
            // Proxies the embedded antiPiracy control and keeps no copy of its own, so the value
            // is always whatever the control currently holds.
            get => antiPiracy.AntiPiracyType;
            set => antiPiracy.AntiPiracyType = value;
        }
        public bool DoApplyDefaultOption {
            // A null (indeterminate) checkbox state is read as false.
            get => cbApplyDefaultOption.IsChecked ?? false;
            set => cbApplyDefaultOption.IsChecked = value;
        }

        public AntiPiracyOptionDialog() {
            InitializeComponent();
        }

        private void WAntiPiracy_KeyDown(object sender, KeyEventArgs e) {
            if (e.Key == Key.Escape) {
                // Closing without setting DialogResult makes ShowDialog return false, so callers
                // treat Escape as cancel.
                Close();
            }
        }

        /// <summary>
        /// Setting DialogResult closes the modal window and makes ShowDialog return true.
        /// </summary>
        private void BtnOk_Click(object sender, RoutedEventArgs e) => DialogResult = true;
    }
}
