namespace Jaldevo.Tramper.Types.Cii
{
    /// <summary>
    /// A bunker used on a voyage sheet, as the CII calculation reads it.
    /// </summary>
    public class OperationSheetBunker
    {
    }
}
