using System.Collections.ObjectModel;
using Jaldevo.Tramper.ViewModel.Bunker;

namespace Jaldevo.Tramper.ViewModel.TcOut
{
    /// <summary>
    /// The port rows of the bunker simulator of a time charter out, with the bunkers to show.
    /// </summary>
    public class TimeCharterOutBunkerSimulatorPortViewSection
    {
        public ObservableCollection<TimeCharterOutBunkerSimulatorPortViewItem> Items { get; } = new ObservableCollection<TimeCharterOutBunkerSimulatorPortViewItem>();

        public ObservableCollection<BunkerSimulatorBunkerViewItem> Bunkers { get; } = new ObservableCollection<BunkerSimulatorBunkerViewItem>();
    }
}
