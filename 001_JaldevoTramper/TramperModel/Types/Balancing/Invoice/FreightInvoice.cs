namespace Jaldevo.Tramper.Types.Balancing.Invoice
{
    /// <summary>
    /// A freight invoice and the contracts it is linked to.
    /// </summary>
    public class FreightInvoice : InvoiceData
    {
        public FreightInvoice()
        {
            InvoiceType = InvoiceType.Freight;
        }

        public ContractInfoList ContractInfoList { get; } = new ContractInfoList();
    }
}
