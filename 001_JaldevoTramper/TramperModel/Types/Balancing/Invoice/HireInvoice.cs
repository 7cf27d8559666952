namespace Jaldevo.Tramper.Types.Balancing.Invoice
{
    /// <summary>
    /// A hire invoice and the contracts it is linked to.
    /// </summary>
    public class HireInvoice : InvoiceData
    {
        public HireInvoice()
        {
            InvoiceType = InvoiceType.Hire;
        }

        public ContractInfoList ContractInfos { get; } = new ContractInfoList();
    }
}
