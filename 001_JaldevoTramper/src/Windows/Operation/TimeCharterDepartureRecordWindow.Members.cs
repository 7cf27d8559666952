using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Windows.Operation
{
    public partial class TimeCharterDepartureRecordWindow
    {
        /// <summary>
        /// The departure time edited is the port's.
        /// </summary>
        private void DeDepartureTime_DateTimeChange(object sender, DateTimeChangeEventArgs e) => this.PortItem.DepartureTime = e.NewValue;

        /// <summary>
        /// The departure record of a port of the workbook's time charter sheet, over the workbook
        /// window.
        /// </summary>
        public TimeCharterDepartureRecordWindow(Jaldevo.Tramper.ViewModel.Operation.TimeCharterVM timeCharterVM, int portIndex, Jaldevo.App.Windows.WindowPosition windowPosition, WorkbookWindow workbookWindow)
            : this(timeCharterVM, windowPosition, portIndex, workbookWindow.WorkbookViewModel.VesselData, workbookWindow.WorkbookViewModel.Workbook)
        {
            Owner = workbookWindow;
        }
    }
}
