namespace Jaldevo.Tramper.Types.Cii
{
    /// <summary>
    /// A period of a voyage that counts for the vessel's CII.
    /// </summary>
    public class OperationCiiPeriodItem
    {
    }
}
