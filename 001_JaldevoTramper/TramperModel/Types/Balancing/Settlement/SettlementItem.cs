using System;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Balancing.Settlement
{
    /// <summary>
    /// A settled amount and the date it was settled.
    /// </summary>
    public class SettlementItem : ObservableData
    {
        private double? amount;
        private DateTime? actionDate;

        public double? Amount { get => amount; set => SetField(ref amount, value); }

        public DateTime? ActionDate { get => actionDate; set => SetField(ref actionDate, value); }
    }
}
