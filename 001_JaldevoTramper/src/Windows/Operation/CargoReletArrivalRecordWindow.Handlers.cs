using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// The handlers the window's XAML hooks.
    /// </summary>
    public partial class CargoReletArrivalRecordWindow
    {
        private void DeArrivalTime_DateTimeChange(object sender, DateTimeChangeEventArgs e) => ViewModel.PortItem.ArrivalTime = e.NewValue;
    }
}
