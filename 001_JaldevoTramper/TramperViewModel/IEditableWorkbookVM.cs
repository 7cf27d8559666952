namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// A workbook view model that tells whether its sheets may be edited.
    /// </summary>
    public interface IEditableWorkbookVM
    {
        bool CanEdit();

        /// <summary>
        /// The id of the port item last brought up to date.
        /// </summary>
        string LastUpdatedPortItemId { get; }
    }
}
