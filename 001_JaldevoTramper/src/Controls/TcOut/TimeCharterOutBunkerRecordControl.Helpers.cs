/*
 * Accepts any grid column for a cell popup location and casts it to a GridColumn before the call.
 */
using System.Windows;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.ViewModel.TcOut;

namespace Jaldevo.Tramper.Controls.TcOut
{
    public partial class TimeCharterOutBunkerRecordControl
    {
        /// <summary>
        /// The explicit cast throws InvalidCastException when the column is not a GridColumn.
        /// </summary>
        private Point GetCellPopupLocation(ColumnBase nextColumn, int rowHandle, TimeCharterOutPortSupplyViewItem item) =>
            GetCellPopupLocation((GridColumn)nextColumn, rowHandle, item);
    }
}
