namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// A workbook view model that tells whether its sheets may be edited.
    /// </summary>
    public interface IEditableWorkbookVM
    {
        bool CanEdit();
    }
}
