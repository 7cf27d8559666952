using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows.Operation
{
    public partial class TimeCharterOffHireItemWindow
    {
        /// <summary>
        /// The off-hire item as edited.
        /// </summary>
        public OffHireItem TimeCharterOffHireItem => Data;

        /// <summary>
        /// Whether the item is to be copied to the other side too: the copy check box.
        /// </summary>
        public bool CopyToCharterer => IsCopyToHead;

        /// <summary>
        /// A start after the end is refused.
        /// </summary>
        private void DeStartTime_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            if (e.NewValue is System.DateTime start && Data.EndTime is System.DateTime end && start > end)
                e.IsCancel = true;
        }

        /// <summary>
        /// An end before the start is refused.
        /// </summary>
        private void DeEndTime_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            if (e.NewValue is System.DateTime end && Data.StartTime is System.DateTime start && end < start)
                e.IsCancel = true;
        }
    }
}
