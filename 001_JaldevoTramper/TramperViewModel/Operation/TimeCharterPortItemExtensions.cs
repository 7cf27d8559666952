using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    public static class TimeCharterPortItemExtensions
    {
        /// <summary>
        /// The item as the port section <paramref name="port" /> shows it; the previous and next
        /// items, when given, are not needed for that.
        /// </summary>
        public static TimeCharterPortItemVM ToVM(this TimeCharterPortItem item, TimeCharterPortVM port, TimeCharterPortItem previous, TimeCharterPortItem next)
        {
            return new TimeCharterPortItemVM(item, port);
        }
    }
}
