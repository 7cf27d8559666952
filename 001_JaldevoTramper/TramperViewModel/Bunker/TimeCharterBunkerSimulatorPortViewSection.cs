/*
 * Time charter port section of the bunker simulator: its port rows and the bunkers available to
 * them. Ports is the same collection as Items, so a change through either shows in both.
 */
using System.Collections.ObjectModel;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Bunker
{
    public class TimeCharterBunkerSimulatorPortViewSection : ObservableData
    {
        public ObservableCollection<TimeCharterBunkerSimulatorPortViewItem> Items { get; } = new ObservableCollection<TimeCharterBunkerSimulatorPortViewItem>();

        public ObservableCollection<BunkerSimulatorBunkerViewItem> AvaliableBunkers { get; } = new ObservableCollection<BunkerSimulatorBunkerViewItem>();

        public ObservableCollection<TimeCharterBunkerSimulatorPortViewItem> Ports => Items;
    }
}
