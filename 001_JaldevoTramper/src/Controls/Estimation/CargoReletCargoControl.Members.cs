using System;
using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public partial class CargoReletCargoControl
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
        /// Asks the user the question; true when the user answers OK.
        /// </summary>
        private bool AskCheck(string askMsg) => MessageBoxUtil.IsMessageBoxOkBtnClick(this, askMsg);
        /// <summary>
        /// Sets the row height the sync-port border is placed by from the view's current height.
        /// </summary>
        public void InitLineSpace() => rowHeight = tvTableView.ActualHeight / (gcGridControl.VisibleRowCount + 2);
    }
}
