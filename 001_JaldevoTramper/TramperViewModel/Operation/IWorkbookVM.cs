using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// A view model of an operation workbook.
    /// </summary>
    public interface IWorkbookVM
    {
        OperationWorkbook Workbook { get; }
    }
}
