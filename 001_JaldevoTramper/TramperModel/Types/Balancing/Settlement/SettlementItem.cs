using System;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Balancing.Settlement
{
    /// <summary>
    /// A settled amount and the date it was settled, with what it is for and a remark.
    /// </summary>
    public class SettlementItem : ObservableData
    {
        private string item;
        private double? amount;
        private DateTime? actionDate;
        private string remark;

        public string Item { get => item; set => SetField(ref item, value); }

        public double? Amount { get => amount; set => SetField(ref amount, value); }

        public DateTime? ActionDate { get => actionDate; set => SetField(ref actionDate, value); }

        public string Remark { get => remark; set => SetField(ref remark, value); }
    }
}
