namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The kind of statement of account an invoice belongs to.
    /// </summary>
    public enum ProjectType
    {
        Hire,
        Freight,
    }
}
