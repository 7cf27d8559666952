using Jaldevo.Tramper.Types.Ets;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.ViewModel.Ets
{
    /// <summary>
    /// One port row of the voyage bunker simulator's EU ETS section.
    /// </summary>
    public class VoyageEuEtsViewItem : EuEtsViewItem
    {
        public new VoyagePortItem PortItem { get => (VoyagePortItem)base.PortItem; set => base.PortItem = value; }

        public VoyagePortItem GetPortItem() => PortItem;

        public bool IsFirstPort { get; set; }

        public bool IsLastPort { get; set; }

        /// <summary>
        /// The EU ETS data of the port the row stands for.
        /// </summary>
        public EuEtsPortItem Key { get; set; } = new EuEtsPortItem();
    }
}
