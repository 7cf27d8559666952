using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// The handlers the window's XAML hooks.
    /// </summary>
    public partial class VoyageDepartureRecordWindow
    {
        private void DeDepartureTime_DateTimeChange(object sender, DateTimeChangeEventArgs e) => PortItem.Departure = e.NewValue;

        /// <summary>
        /// N/A: the port has no laytime calculation, so its calculator cannot be opened.
        /// </summary>
        private void CeNaLaytimeCalculator_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e) =>
            btnLaytimeCalculator.IsEnabled = ceNaLaytimeCalculator.IsChecked != true;

        private void CeNaPortCharge_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e) =>
            btnPortCharge.IsEnabled = ceNaPortCharge.IsChecked != true;
    }
}
