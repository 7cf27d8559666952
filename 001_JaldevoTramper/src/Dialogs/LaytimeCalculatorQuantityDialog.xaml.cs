/*
 * Lets the user choose between the cargo quantity and a lumpsum quantity, starting from the values
 * the caller passes in. On OK the choice and the parsed lumpsum entry are stored and the dialog
 * result is true; on Cancel it is false. The caller reads the outcome afterwards through the
 * public properties.
 */
using System.Windows;
using System.Windows.Input;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Dialogs {
    public partial class LaytimeCalculatorQuantityDialog : BaseWindow {
        /// <summary>
        /// Both properties are set only in BtnOk_Click; before OK or after Cancel they keep their
        /// defaults, false and 0.
        /// </summary>
        public bool IsLumpsumQuantity { get; private set; }
        public double LumpsumQuantity { get; private set; }

        public LaytimeCalculatorQuantityDialog(double cargoQuantity, double lumpsumQuantity, bool isLumpsumQuantity,
                                               string quantityTitle, WindowPosition windowPosition) {
            this.InitializeComponent();

            // The checked radio button at start matches the caller's current choice.
            if (isLumpsumQuantity) {
                this.rbLumpsumQuantity.IsChecked = true;
            } else {
                this.rbQuantity.IsChecked = true;
            }

            this.gseLumpsumQuantity.EditValue = lumpsumQuantity;
            this.gseQuantity.EditValue = cargoQuantity;
            WindowPosition.Set(windowPosition, this);

            // The quantity option carries the caller's title: a title of Cargo shows as "Cargo
            // [lots]".
            this.rbQuantity.Content = $"{quantityTitle} [lots]";
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e) {
            this.IsLumpsumQuantity = this.rbLumpsumQuantity.IsChecked == true;
            // The editor value is parsed as text; if it is null or does not parse, LumpsumQuantity
            // keeps its earlier value.
            if (double.TryParse(this.gseLumpsumQuantity.EditValue?.ToString(), out double value)) {
                this.LumpsumQuantity = value;
            }

            this.DialogResult = true;
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e) {
            this.DialogResult = false;
        }

        /// <summary>
        /// Enter in the lumpsum editor only moves focus to the OK button; it does not confirm the
        /// dialog by itself.
        /// </summary>
        private void GseLumpsumQuantity_KeyDown(object sender, KeyEventArgs e) {
            if (e.Key == Key.Enter) {
                this.btnOk.Focus();
            }
        }

        private void BaseWindow_KeyDown(object sender, KeyEventArgs e) {
            if (e.Key == Key.Escape) {
                this.Close();
            }
        }

        /// <summary>
        /// The cargo quantity the dialog shows.
        /// </summary>
        public double? CargoQuantity => double.TryParse(this.gseQuantity.EditValue?.ToString(), out double value) ? value : (double?)null;

        /// <summary>
        /// The lumpsum quantity taken on OK when the lumpsum choice is made, else null.
        /// </summary>
        public double? CargoLumpsumRate => this.IsLumpsumQuantity ? this.LumpsumQuantity : (double?)null;
    }
}
