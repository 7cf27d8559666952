using System;

namespace Jaldevo.Tramper.ViewModel.Ets
{
    public class TimeCharterOutEuEtsViewItem : EuEtsViewItem
    {
        public DateTime? Restored { get; set; }

        public bool IsReservedData { get; set; }
    }
}
