using System;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public partial class CargoReletPortControl
    {
        private EventHandler arrivalChangedHandler;
        private EventHandler subCpLdRateClickHandler;
        private EventHandler portChangedHandler;
        private EventHandler portDeletingHandler;
        private EventHandler startPortLinkHandler;
        private EventHandler portLinkClickHandler;
        private EventHandler portUnlinkClickHandler;
        private EventHandler idleMarginClickHandler;
        private EventHandler workMarginClickHandler;
        private EventHandler toOperationClickHandler;
        private EventHandler portChangingHandler;
        private EventHandler OperationCompleted;

        /// <summary>
        /// True while the key last pressed asks the grid to search rather than move.
        /// </summary>
        private bool SearchEventArgs;

        /// <summary>
        /// A port cell edited (or a port picked): as a cargo cell does, the sheet's result is worked
        /// out again and the workbook has changes to save; the rows show the times, sea days and
        /// dem/des worked out again.
        /// </summary>
        private void TvTableView_CellValueChanged(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
        {
            ViewModel?.ModifyCargoInfo();
            gcGridControl.RefreshData();
        }

        /// <summary>
        /// The focused port row is the port that the port windows and options act on (the view
        /// model's SelectedPortIndex).
        /// </summary>
        private void TvTableView_FocusedRowHandleChanged(object sender, DevExpress.Xpf.Grid.FocusedRowHandleChangedEventArgs e)
        {
            int index = gcGridControl.GetListIndexByRowHandle(tvTableView.FocusedRowHandle);
            if (ViewModel != null && index >= 0)
                ViewModel.SelectedPortIndex = index;
        }
    }
}
