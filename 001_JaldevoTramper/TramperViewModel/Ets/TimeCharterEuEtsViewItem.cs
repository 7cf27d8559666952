/*
 * EU ETS row for a time charter port. PortItem casts the base item, so an item of another type
 * stored through the base throws on read.
 */
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.ViewModel.Ets
{
    public class TimeCharterEuEtsViewItem : EuEtsViewItem
    {
        public new TimeCharterPortItem PortItem { get => (TimeCharterPortItem)base.PortItem; set => base.PortItem = value; }

        public bool IsFirstPort { get; set; }

        public bool IsLastPort { get; set; }


        public Jaldevo.Tramper.Types.Ets.EuEtsPortItem EtsItem { get; set; } = new Jaldevo.Tramper.Types.Ets.EuEtsPortItem();
    }
}
