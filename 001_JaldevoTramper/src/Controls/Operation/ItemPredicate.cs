using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Controls.Operation
{
    internal static class ItemPredicate
    {
        /// <summary>
        /// True when the port's departure is fixed.
        /// </summary>
        internal static bool bfiy(TimeCharterPortItem item) => item != null && item.IsDepartureFixed;
    }
}
