namespace Jaldevo.Tramper.Controls.Operation
{
    public partial class TimeCharterPortControl
    {
        /// <summary>
        /// The linked port groups are shown through the cells' appearance, so the cells are drawn again.
        /// </summary>
        private void UpdateSyncPortGroups() => gcGridControl.RefreshData();

        /// <summary>
        /// The grid's rows changed: its size is measured again.
        /// </summary>
        private void UpdateGridHeight() => gcGridControl.InvalidateMeasure();

        /// <summary>
        /// After a row button's handler has moved rows, the rows are drawn again at their new places.
        /// </summary>
        private void ProcessFocusedRowMoveJob() => gcGridControl.RefreshData();

        /// <summary>
        /// The port of <paramref name="syncId" /> gets the border of the focused sync port.
        /// </summary>
        private void FocusSyncPort(string syncId) => DrawFocusedSyncPortBorder(syncId);

        /// <summary>
        /// Keeps the focused row in view after the grid's size changed.
        /// </summary>
        private void ScrollSelectedItemToTop() => tvTableView.ScrollIntoView(tvTableView.FocusedRowHandle);

        private void ScrollSelectedItemToBottom() => tvTableView.ScrollIntoView(tvTableView.FocusedRowHandle);
    }
}
