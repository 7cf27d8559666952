/*
 * Handles laytime card edits: deleting the focused brokerage and changing the address commission
 * rate, each raising ValueChanged with false.
 */
using System;
using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    public partial class FreightSoaLaytimeCardControl
    {
        /// <summary>
        /// Removes the focused brokerage of the laytime.
        /// </summary>
        private void BtnRowDelete_Click(object sender, EventArgs e)
        {
            // Ends any cell edit in progress before the focused row is looked up and removed.
            this.tvLaytimeBrokerage.CommitEditing();
            // Only a click from a grid row button removes a row.
            if (!(sender is GridRowButtonControl))
                return;
            var brokerageIndex = this.gcLaytimeBrokerage.GetListIndexByRowHandle(this.tvLaytimeBrokerage.FocusedRowHandle);
            // A row index outside ListBrokerages leaves the list unchanged and raises nothing.
            if (brokerageIndex < 0 || brokerageIndex >= this.Data.Laytime.ListBrokerages.Count)
                return;
            this.Data.Laytime.ListBrokerages.RemoveAt(brokerageIndex);
            this.ValueChanged?.Invoke(sender, false);
        }

        /// <summary>
        /// An address commission rate typed in works the invoice out again.
        /// </summary>
        private void SeLaytimeAddCommRate_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // Reacts only while the spin editor holds the keyboard focus, so a value set from code
            // or a binding while the focus is elsewhere raises nothing.
            if (sender is DevExpress.Xpf.Editors.SpinEdit edit && edit.IsKeyboardFocusWithin)
                this.ValueChanged?.Invoke(sender, false);
        }
    }
}
