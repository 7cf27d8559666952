using System;
using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public partial class VoyageCargoControl
    {
        private void RaisePortChanging(EventHandler handler, EditValueChangingEventArgs e) => handler?.Invoke(this, e);

        /// <summary>
        /// Deleting the port of the focused port cell raises the delete event of that port column.
        /// </summary>
        private void PortEdit_PortDeleting(object sender, EventArgs e)
        {
            if (gcGridControl.CurrentColumn == gcLoadingPort)
                LoadingPortDeleting?.Invoke(this, e);
            else if (gcGridControl.CurrentColumn == gcDischargingPort)
                DischargingPortDeleting?.Invoke(this, e);
        }

        /// <summary>
        /// The sync id of the port in the focused port cell; null off the port columns.
        /// </summary>
        private string GetFocusedPortSyncId()
        {
            var rowHandle = tvTableView.FocusedRowHandle;
            if (gcGridControl.CurrentColumn == gcLoadingPort)
                return gcGridControl.GetCellValue(rowHandle, gcLoadingPortSyncId) as string;
            if (gcGridControl.CurrentColumn == gcDischargingPort)
                return gcGridControl.GetCellValue(rowHandle, gcDischargingPortSyncId) as string;
            return null;
        }

        /// <summary>
        /// Up, Down and a drop: the focused cargo row moved to the row given (the move handler moves
        /// it in the sheet), and the focus goes with it; a row outside the cargoes (Up on the first
        /// row, Down on the last) leaves it in place.
        /// </summary>
        private void MoveToRow(int rowHandle)
        {
            if (!gcGridControl.IsValidRowHandle(rowHandle))
                return;
            RaiseFocusedRowMove(rowHandle);
            tvTableView.FocusedRowHandle = rowHandle;
        }
    }
}
