using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Windows.Operation
{
    public partial class TimeCharterDepartureRecordWindow
    {
        /// <summary>
        /// The departure time edited is the port's.
        /// </summary>
        private void DeDepartureTime_DateTimeChange(object sender, DateTimeChangeEventArgs e) => this.PortItem.DepartureTime = e.NewValue;
    }
}
