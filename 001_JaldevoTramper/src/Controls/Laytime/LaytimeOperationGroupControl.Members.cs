namespace Jaldevo.Tramper.Controls.Laytime
{
    public partial class LaytimeOperationGroupControl
    {
        /// <summary>
        /// A row is invalid when it has an event time that lies before the row above it.
        /// </summary>
        private bool IsInvalidRow(int rowHandle)
        {
            var item = GetTimeTalbItem(rowHandle);
            var prevItem = GetPrevTimeTalbItem(rowHandle);
            return item?.EventTime != null && prevItem?.EventTime != null && item.EventTime < prevItem.EventTime;
        }
    }
}
