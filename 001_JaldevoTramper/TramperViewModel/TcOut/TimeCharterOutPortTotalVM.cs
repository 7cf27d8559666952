using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.TcOut
{
    /// <summary>
    /// View model of the totals of the ports of a time charter out.
    /// </summary>
    public class TimeCharterOutPortTotalVM
    {
        public TimeCharterOutPortSection PortSection { get; set; } = new TimeCharterOutPortSection();

        /// <summary>
        /// The bunker types of the consumption columns, in column order.
        /// </summary>
        public ObservableCollection<BunkerType?> BunkerTypes { get; } = new ObservableCollection<BunkerType?>();
    }
}
