namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// A sheet of a workbook.
    /// </summary>
    public interface ISheet
    {
    }
}
