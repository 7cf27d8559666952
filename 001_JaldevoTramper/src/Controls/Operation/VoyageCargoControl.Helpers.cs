using System;
using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Controls.Operation
{
    public partial class VoyageCargoControl
    {
        /// <summary>
        /// Writes the chosen port into the focused port cell.
        /// </summary>
        private void ChangedPort(object value) => gcGridControl.SetCellValue(tvTableView.FocusedRowHandle, gcGridControl.CurrentColumn, value);

        /// <summary>
        /// Tells the listeners that a port of the cargo is about to change.
        /// </summary>
        private void RaisePortChanging(EventHandler handler, EditValueChangingEventArgs e) => handler?.Invoke(this, e);

        private void UpdateBorder(string focusedPortSyncId) => DrawFocusedSyncPortBorder(focusedPortSyncId);

        /// <summary>
        /// An edited cargo value (quantity, freight, commission ...) is told to the voyage control.
        /// </summary>
        private void TvTableView_CellValueChanged(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e) => ValueChanged?.Invoke(this, e);
    }
}
