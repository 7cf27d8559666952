using System;

namespace Jaldevo.Tramper.ViewModel.Ets
{
    public class TimeCharterOutEuEtsViewItem : EuEtsViewItem
    {
        public DateTime? Restored { get; set; }

        public bool IsReservedData { get; set; }


        public Jaldevo.Tramper.Types.TimeCharter.TimeCharterOutPortItem PortItem { get; set; }

        public bool IsFirstPort { get; set; }

        public bool IsLastPort { get; set; }

        /// <summary>
        /// The EU ETS zone data of the port the row stands for.
        /// </summary>
        public Jaldevo.Tramper.Types.Ets.EuEtsPortItem PortZoneItem { get; set; } = new Jaldevo.Tramper.Types.Ets.EuEtsPortItem();
    }
}
