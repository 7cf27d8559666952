namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// View model of a sheet of a workbook.
    /// </summary>
    public interface ISheetVM
    {
        string Name { get; }
    }
}
