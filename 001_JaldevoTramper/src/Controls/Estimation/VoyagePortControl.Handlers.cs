using System;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public partial class VoyagePortControl
    {
        private EventHandler idleMarginClickHandler;
        private EventHandler workMarginClickHandler;

        /// <summary>
        /// True when the key last pressed moves focus to the last column of the row.
        /// </summary>
        private bool isFocusLastColumn;

        /// <summary>
        /// A port cell edited (or a port picked): as a cargo cell does, the sheet's result is worked
        /// out again, and the section's listeners hear that a value changed.
        /// </summary>
        private void TvTableView_CellValueChanged(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
        {
            ViewModel?.RecalcLoadDurationUnitTime();
            valueChangedHandler?.Invoke(this, e);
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
