namespace Jaldevo.Tramper.Types.Search
{
    /// <summary>
    /// The field the invoice list is ordered by; each sortable column's tag names its field.
    /// </summary>
    public enum InvoiceOrderField
    {
        None,
        Status,
        InvoiceType,
        InvoiceNumber,
        PortName,
    }
}
