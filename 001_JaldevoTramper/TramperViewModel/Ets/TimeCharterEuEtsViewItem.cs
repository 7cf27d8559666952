using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.ViewModel.Ets
{
    public class TimeCharterEuEtsViewItem : EuEtsViewItem
    {
        public TimeCharterPortItem PortItem { get; set; }

        public bool IsFirstPort { get; set; }

        public bool IsLastPort { get; set; }


        public Jaldevo.Tramper.Types.Ets.EuEtsPortItem EtsItem { get; set; } = new Jaldevo.Tramper.Types.Ets.EuEtsPortItem();
    }
}
