using Jaldevo.Model.Port;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// A time charter port item as the port section shows it.
    /// </summary>
    public class TimeCharterPortItemVM : IPortCallItem
    {
        public TimeCharterPortItemVM(TimeCharterPortItem item, TimeCharterPortVM port)
        {
            Item = item;
            Port = port;
        }

        public TimeCharterPortItem Item { get; }

        public TimeCharterPortVM Port { get; }

        public bool IsArrivalFixed => Item.IsArrivalFixed;
    }
}
