/*
 * Writes an arrival time picked in the window's editor straight to the port item's arrival date,
 * and shows information messages.
 */
using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// The handlers the window's XAML hooks.
    /// </summary>
    public partial class TimeCharterArrivalRecordWindow
    {
        private void DeArrivalTime_DateTimeChange(object sender, DateTimeChangeEventArgs e) => PortItem.ArrivalDate = e.NewValue;

        /// <summary>
        /// The message is passed as the argument of a "{0}" pattern, not as the pattern itself.
        /// </summary>
        private void ShowInformationMessage(string message) => ShowMessage("{0}", message);
    }
}
