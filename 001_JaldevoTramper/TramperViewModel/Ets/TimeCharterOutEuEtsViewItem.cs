using System;

namespace Jaldevo.Tramper.ViewModel.Ets
{
    public class TimeCharterOutEuEtsViewItem : EuEtsViewItem
    {
        public DateTime? Restored { get; set; }

        public bool IsReservedData { get; set; }

        /// <summary>
        /// The port of the time charter out rotation the row is for.
        /// </summary>
        public new Jaldevo.Tramper.Types.TimeCharter.TimeCharterOutPortItem PortItem { get => (Jaldevo.Tramper.Types.TimeCharter.TimeCharterOutPortItem)base.PortItem; set => base.PortItem = value; }

        public bool IsFirstPort { get; set; }

        public bool IsLastPort { get; set; }

        /// <summary>
        /// The EU ETS zone the port lies in.
        /// </summary>
        public TimeCharterOutEuEtsPortZoneItem PortZoneItem { get; set; } = new TimeCharterOutEuEtsPortZoneItem();
    }
}
