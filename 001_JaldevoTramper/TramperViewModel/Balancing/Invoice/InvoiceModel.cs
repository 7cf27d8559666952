using System.Collections.Generic;
using Jaldevo.Tramper.Stubs.TramperServer;
using Jaldevo.Tramper.Types.Balancing.Invoice;
using Jaldevo.Tramper.Types.Balancing.Settlement;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Balancing.Invoice
{
    /// <summary>
    /// The invoice that an <see cref="InvoiceVM" /> shows, as the store keeps it (kind "Invoice"):
    /// its heading, detail lines, settlements, third-party lines, contracts and amounts.
    /// </summary>
    public class InvoiceModel
    {
        public static RecordStore<InvoiceModel> Store => ServerStore.Records<InvoiceModel>("Invoice");

        /// <summary>
        /// The invoice's heading: a <see cref="HireInvoice" /> or <see cref="FreightInvoice" /> for
        /// those types, which holds the contracts it is linked to.
        /// </summary>
        public InvoiceData Invoice { get; set; } = new InvoiceData();

        public List<AmountDetailViewItem> DetailItems { get; set; } = new List<AmountDetailViewItem>();

        public List<SettlementItem> Settlements { get; set; } = new List<SettlementItem>();

        public bool IsSettled { get; set; }

        public List<ThirdPartyDetailViewItem> ThirdPartyItems { get; set; } = new List<ThirdPartyDetailViewItem>();

        public double? ExpenseAmount { get; set; }

        public List<ContractInfo> ContractInfos { get; set; } = new List<ContractInfo>();

        public double? InvoicedNetAmount { get; set; }

        public double? InvoicedVatAmount { get; set; }

        public bool UseActualAmount { get; set; }

        public double? ActualNetAmount { get; set; }

        public double? ActualVatAmount { get; set; }

        public IPort RedeliveryPort { get; set; }

        public int? OwnerId { get; set; }

        public string OwnerName { get; set; }

        public int? CharterId { get; set; }

        public string CharterName { get; set; }

        /// <summary>
        /// The total invoiced: the actual amounts where they are used, the amounts of the lines otherwise.
        /// </summary>
        public double Total => UseActualAmount ? (ActualNetAmount ?? 0) + (ActualVatAmount ?? 0) : (InvoicedNetAmount ?? 0) + (InvoicedVatAmount ?? 0);

        /// <summary>
        /// The sum of the settlements.
        /// </summary>
        public double Settled
        {
            get
            {
                double sum = 0;
                foreach (var item in Settlements)
                    sum += item.Amount ?? 0;
                return sum;
            }
        }
    }
}
