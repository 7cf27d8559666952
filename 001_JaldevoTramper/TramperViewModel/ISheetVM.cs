namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// View model of one sheet of a workbook.
    /// </summary>
    public interface ISheetVM
    {
    }
}
