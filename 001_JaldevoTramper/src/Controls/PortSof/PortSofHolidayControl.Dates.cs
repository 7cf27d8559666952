using System;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.PortSof
{
    public partial class PortSofHolidayControl
    {
        /// <summary>
        /// The date column of the holiday grid: its rows are the dates themselves, shown as they
        /// are; a date typed in a row (or in the new row) goes to the statement's holidays.
        /// </summary>
        private void GHoliday_CustomUnboundColumnData(object sender, GridColumnDataEventArgs e)
        {
            if (e.Column != gcDate)
                return;

            if (e.IsGetData)
                e.Value = gHoliday.GetRowByListIndex(e.ListSourceRowIndex);
            else if (e.IsSetData && e.Value is DateTime date)
                ViewModel.SetHoliday(e.ListSourceRowIndex, date);
        }
    }
}
