using System;
using System.Collections.ObjectModel;

namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// The time charter contract a hire statement invoice is made for: its delivery, redelivery
    /// and operation workbooks. A delivery or redelivery not known (or cleared) is empty.
    /// </summary>
    public class HireSoaContract
    {
        public DateTimeOffset? DeliveryDate { get; set; }

        public DateTimeOffset? RedeliveryDate { get; set; }

        public ObservableCollection<HireSoaContractWorkbook> Workbooks { get; } = new ObservableCollection<HireSoaContractWorkbook>();
    }
}
