using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// The handlers the window's XAML hooks.
    /// </summary>
    public partial class CargoReletDepartureRecordWindow
    {
        private void DeDepartureTime_DateTimeChange(object sender, DateTimeChangeEventArgs e) => ViewModel.EditPort.DepartureTime = e.NewValue;

        /// <summary>
        /// N/A: the charter party has no laytime calculation, so its calculator cannot be opened.
        /// </summary>
        private void CeHeadCpNaLaytimeCalculator_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e) =>
            btnHeadCpLaytimeCalculator.IsEnabled = ceHeadCpNaLaytimeCalculator.IsChecked != true;

        private void CeSubCpNaLaytimeCalculator_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e) =>
            btnSubCpLaytimeCalculator.IsEnabled = ceSubCpNaLaytimeCalculator.IsChecked != true;
    }
}
