namespace Jaldevo.Tramper.Types.Cii
{
    /// <summary>
    /// A period of a vessel's CII records, as read with the vessel.
    /// </summary>
    public class CiiPeriodItem
    {
    }
}
