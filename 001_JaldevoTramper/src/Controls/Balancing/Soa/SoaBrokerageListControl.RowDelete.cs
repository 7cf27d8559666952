using System;
using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    public partial class SoaBrokerageListControl
    {
        /// <summary>
        /// Removes the brokerage of the clicked row, keeping at least <see cref="MinBrokerageCount" /> of them.
        /// </summary>
        private void BtnRowDelete_Click(object sender, EventArgs e)
        {
            tvBrokerage.PostEditor();
            if (!(sender is GridRowButtonControl button)) return;
            if (SoaBrokerages.Count <= MinBrokerageCount) return;
            int index = gcBrokerage.GetListIndexByRowHandle(button.RowHandle);
            SoaBrokerages.RemoveAt(index);
            ValueChanged?.Invoke(sender, e);
        }
    }
}
