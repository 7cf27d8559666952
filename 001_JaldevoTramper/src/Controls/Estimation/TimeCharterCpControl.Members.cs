using System;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public partial class TimeCharterCpControl
    {
        /// <summary>
        /// Tells the listeners of a port change while it is being made; they may cancel it through the arguments.
        /// </summary>
        private void RaiseDuringPortChanging(EventHandler handler, EditValueChangingEventArgs e) => handler?.Invoke(this, e);

        /// <summary>
        /// Clears the focused port cell as a port change to none, which the port listeners may cancel.
        /// </summary>
        private void PortEdit_PortDeleting(object sender, EventArgs e)
        {
            var changingEvent = new EditValueChangingEventArgs(gcBaseGrid.GetCellValue(tvBaseView.FocusedRowHandle, gcBaseGrid.CurrentColumn), null);
            CheckPortChangable(changingEvent);
            if (changingEvent.IsCancel)
                return;
            RaisePortChanged(null, e);
        }

        /// <summary>
        /// A charter party cell edited (hire, address commission, a period): as a cargo cell does,
        /// the sheet's result is worked out again.
        /// </summary>
        private void TableView_CellValueChanged(object sender, CellValueChangedEventArgs e) => SheetVM?.ModifyCpInfo();

        /// <summary>
        /// A period that ends before the periods start is shown as a warning.
        /// </summary>
        private void ChangeMultiGridCellForeground(CustomCellAppearanceEventArgs e)
        {
            if (e.Column == gcEndDate && gcMultiGrid.GetRow(e.RowHandle) is TimeCharterCpMultiItem item
                && item.EndDate < Cp.MultiDuration.StartDate)
                e.Result = GridBrushes.WarningForeground;
        }
    }
}
