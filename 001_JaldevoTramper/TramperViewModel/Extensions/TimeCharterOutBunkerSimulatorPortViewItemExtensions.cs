using Jaldevo.Tramper.ViewModel.TcOut;

namespace Jaldevo.Tramper.Extensions
{
    public static class TimeCharterOutBunkerSimulatorPortViewItemExtensions
    {
        /// <summary>
        /// Whether the row is worked out from the others rather than entered.
        /// </summary>
        public static bool IsCalculationItem(this TimeCharterOutBunkerSimulatorPortViewItem item)
        {
            return item.ItemType == TimeCharterOutBunkerSimulatorPortItemType.Calculation;
        }
    }
}
