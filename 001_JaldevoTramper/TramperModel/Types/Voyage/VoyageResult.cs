namespace Jaldevo.Tramper.Types.Voyage
{
    /// <summary>
    /// The result figures of a voyage sheet.
    /// </summary>
    public class VoyageResult
    {
    }
}
