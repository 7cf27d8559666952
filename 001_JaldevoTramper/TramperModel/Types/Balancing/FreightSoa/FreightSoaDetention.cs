/*
 * A bindable detention line for a freight statement. The scalar fields notify through SetField,
 * while the commission and brokerage members are plain holders.
 */
using System;
using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types.Balancing.Soa;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Balancing.FreightSoa
{
    /// <summary>
    /// The detention of a freight statement: its port, item, period, rate, address commission and brokerages.
    /// </summary>
    public class FreightSoaDetention : SoaApplyItem
    {
        private IPort port;
        private string item;
        private DateTime? dateFrom;
        private DateTime? dateTo;
        private double? rate;

        public IPort Port { get => port; set => SetField(ref port, value); }

        public string Item { get => item; set => SetField(ref item, value); }

        public DateTime? DateFrom { get => dateFrom; set => SetField(ref dateFrom, value); }

        public DateTime? DateTo { get => dateTo; set => SetField(ref dateTo, value); }

        public double? Rate { get => rate; set => SetField(ref rate, value); }

        /// <summary>
        /// Each instance gets its own commission object; replacing it raises no PropertyChanged, so
        /// bindings to the old object keep showing it.
        /// </summary>
        public SoaAddCommission AdditionalCommission { get; set; } = new SoaAddCommission();

        /// <summary>
        /// The list object never changes; callers add or remove items, and the collection reports
        /// those changes itself.
        /// </summary>
        public ObservableCollection<SoaBrokerage> Brokerage { get; } = new ObservableCollection<SoaBrokerage>();
    }
}
