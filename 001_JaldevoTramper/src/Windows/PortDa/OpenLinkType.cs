namespace Jaldevo.Tramper.Windows.PortDa
{
    /// <summary>
    /// What a link of a port disbursement account opens.
    /// </summary>
    public enum OpenLinkType
    {
        Workbook,
    }
}
