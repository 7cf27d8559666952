namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// The kind of detail a statement invoice refers to.
    /// </summary>
    public enum SoaDetailType
    {
        HireInvoice,
        VoyageEstimate,
    }
}
