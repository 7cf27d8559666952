using Jaldevo.Tramper.ViewModel.Estimation;

namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// A window that shows a workbook whose active sheet may be a voyage.
    /// </summary>
    internal interface IWindowWithVoyage
    {
        WorkbookVM ViewModel { get; }
    }
}
