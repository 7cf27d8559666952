/*
 * Bunker entry of the bunker simulator. BunkerType reads Type and Visible reads and writes
 * IsVisible, so each pair holds one value.
 */
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Bunker
{
    public class BunkerSimulatorBunkerViewItem : ObservableData
    {
        public BunkerType? Type { get; set; }

        public BunkerType? BunkerType => Type;

        public bool IsVisible { get; set; }

        public bool Visible { get => IsVisible; set => IsVisible = value; }

        public bool IsSelected { get; set; }

        public bool IsToping { get; set; }
    }
}
