using System;
using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Controls.Operation
{
    public partial class CargoReletCargoControl
    {
        /// <summary>
        /// Tells the listeners that a port of the cargo is about to change.
        /// </summary>
        private void RaisePortChangingEvent(EventHandler handler, EditValueChangingEventArgs e) => handler?.Invoke(this, e);

        /// <summary>
        /// Delete on a port cell deletes the port, as its editor's delete does.
        /// </summary>
        private void DeletePortValue(object sender, EventArgs e) => PortEdit_PortDeleting(sender, e);

        private void RefreshFocusedSyncPortBorder(string syncId) => DrawFocusedSyncPortBorder(syncId);

        /// <summary>
        /// An edited cargo value tells the workbook that the sheet changed, which works its result out again.
        /// </summary>
        private void TvTableView_CellValueChanged(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e) => ViewModel?.RaiseSheetUpdated();
    }
}
