namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// View model of an estimation workbook.
    /// </summary>
    public class WorkbookVM
    {
    }
}
