using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types.Balancing.Soa;
using Jaldevo.Tramper.ViewModel.Balancing.Soa;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    /// <summary>
    /// The printed fleet payable of a hire statement: one line per invoice (its amount with VAT, what
    /// was paid on it) and the statement's balance after its settlements.
    /// </summary>
    public class HireSoaFleetPayableReport : SoaStatementReport
    {
        public HireSoaFleetPayableReport(HireSoa soa)
            : this("Hire SOA fleet payable", soa)
        {
        }

        protected HireSoaFleetPayableReport(string title, HireSoa soa)
            : base(title, Header(soa), Lines(soa), Footer(soa))
        {
        }

        private static IEnumerable<KeyValuePair<string, string>> Header(HireSoa soa) => new Dictionary<string, string>
        {
            ["Statement"] = soa.SoaId?.ToString(),
            ["Workbook"] = soa.WorkbookName,
            ["Vessel"] = soa.Invoice?.Vessel?.Name,
            ["Currency"] = soa.MainCurrency,
        };

        private static List<HireSoaOutputItem> Lines(HireSoa soa) => soa.Invoices.Select(invoice => new HireSoaOutputItem
        {
            Description = $"{invoice.InvoiceNumber} {invoice.InvoiceName} {invoice.Status} due {invoice.DueDate:yyyy-MM-dd}",
            Debit = (invoice.Amount ?? 0) + (invoice.VatAmount ?? 0),
            Credit = invoice.Payments.Sum(payment => payment.Amount ?? 0),
            Source = invoice,
        }).ToList();

        private static IEnumerable<KeyValuePair<string, string>> Footer(HireSoa soa)
        {
            var total = soa.Invoices.Sum(invoice => (invoice.Amount ?? 0) + (invoice.VatAmount ?? 0) - invoice.Payments.Sum(payment => payment.Amount ?? 0));
            var settled = soa.Settlement.Items.Sum(item => item.Amount ?? 0);
            return new Dictionary<string, string>
            {
                ["Invoiced"] = $"{total:#,##0.00}",
                ["Settled"] = $"{settled:#,##0.00}",
                ["Balance"] = $"{total - settled:#,##0.00}",
            };
        }
    }
}
